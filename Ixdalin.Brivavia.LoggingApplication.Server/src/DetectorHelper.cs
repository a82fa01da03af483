/*
 * Defines an empty internal class deriving from MarshalByRefObject, so remoting hands its
 * instances across application domains by reference.
 */
using System;
using System.ServiceProcess;

using Ixdalin.Brivavia.LoggingApplication;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Lifetime;
namespace Ixdalin.Brivavia.LoggingApplication.Server
{
    internal sealed class DetectorHelper : MarshalByRefObject
    {
        public DetectorHelper()
        {
        }
    }
}
