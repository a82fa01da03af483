// Stand-in for the event objects of the Open Interface COM server, which does not exist here (no COM):
// the IDiagEvent_V0220 object that diagEvent hands over and the IEventOriginator_V0220 objects it returns.
// Each is a real COM object to the caller: a block whose first pointer is a vtable of delegate function
// pointers (IUnknown, IDispatch, then the interface's methods in declaration order), wrapped by
// Marshal.GetObjectForIUnknown, so Marshal.ReleaseComObject accepts it. Only the members the Logging
// Server calls answer; their values are those of the controller's event line (see oi-protocol in the README).
namespace BRIVAVIAOPENINTERFACECOMSERVERLib
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Net;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Threading;

    internal sealed class OpenInterfaceEventObject
    {
        private const int S_OK = 0;
        private const int E_NOTIMPL = unchecked((int)0x80004001);
        private const int E_NOINTERFACE = unchecked((int)0x80004002);

        /// <summary>
        /// The interface's placeholder for a time that is not set.
        /// </summary>
        private static readonly DateTime NULL_DATE_TIME = new DateTime(1601, 1, 1);
        private static readonly Guid IID_IUnknown = new Guid("00000000-0000-0000-C000-000000000046");
        private static readonly Guid IID_IDispatch = new Guid("00020400-0000-0000-C000-000000000046");

        /// <summary>
        /// The members the Logging Server calls; every other slot answers E_NOTIMPL.
        /// </summary>
        private static readonly string[] CALLED_MEMBERS = {
            "getEventType", "getEventGroup", "getEventAddTime", "getEventState", "getEventAckTime",
            "getEventResolveTime", "getEventResetTime", "getAddEventOriginator", "getAcknowledgeEventOriginator",
            "getResolveEventOriginator", "getResetEventOriginator", "getSpareBoosterName", "getSpareBoosterSerialNr",
            "getRemovedResourceNames", "getAddedResourceNames", "getCallOutputsNames", "getCallStartChimesNames",
            "getCallEndChimesNames", "getCallMessagesNames", "isCallLiveSpeech", "getCallMessageRepeatCount",
            "getCallPriority", "getNrConfiguredCstExtensions", "getNrDetectedCstExtensions", "getErrorCode",
            "getExpectedConfigVersion", "getLoadedConfigVersion", "isEepromMemoryError", "isFlashMemoryError",
            "getMissingMessages", "getChipType", "getErrorDescription", "getNrWls2Slaves", "getWls2SlaveAddress",
            "getWls2SlaveName", "getCurrentHWVersion", "getMinimalHWVersion",
            "getOriginatorType", "getUnitName", "getUnitSerialNr", "getUnitType", "getTcpIpDeviceName",
            "getIpAddress", "getUserName", "getInputContactName", "getAudioOutputName", "getAudioInputName" };

        private delegate int QueryInterfaceFunction(IntPtr self, ref Guid iid, out IntPtr result);
        private delegate int RefCountFunction(IntPtr self);
        private delegate int IntFunction(IntPtr self, out int result);
        private delegate int DoubleFunction(IntPtr self, out double result);
        private delegate int ShortFunction(IntPtr self, out short result);
        private delegate int PointerFunction(IntPtr self, out IntPtr result);
        private delegate int IndexedIntFunction(IntPtr self, int index, out int result);
        private delegate int IndexedPointerFunction(IntPtr self, int index, out IntPtr result);

        /// <summary>
        /// One vtable per interface, shared by its objects; the delegates stay referenced for the
        /// life of the process.
        /// </summary>
        private static readonly Dictionary<Type, IntPtr> vtables = new Dictionary<Type, IntPtr>();
        private static readonly List<Delegate> vtableDelegates = new List<Delegate>();

        private readonly Type itf;
        private readonly IDictionary<string, string> values;
        private readonly string prefix;
        private IntPtr block;
        private GCHandle handle;
        private int refCount;

        private OpenInterfaceEventObject(Type itf, IDictionary<string, string> values, string prefix)
        {
            this.itf = itf;
            this.values = values;
            this.prefix = prefix;
        }

        /// <summary>
        /// Makes the IDiagEvent_V0220 object of one event line and returns its runtime callable wrapper.
        /// </summary>
        public static object CreateDiagEvent(IDictionary<string, string> values)
        {
            IntPtr unknown = Create(typeof(IDiagEvent_V0220), values, String.Empty);
            object wrapper = Marshal.GetObjectForIUnknown(unknown);
            Marshal.Release(unknown);
            return wrapper;
        }

        /// <summary>
        /// Returns the object's IUnknown pointer, holding one reference for the caller.
        /// </summary>
        private static IntPtr Create(Type itf, IDictionary<string, string> values, string prefix)
        {
            OpenInterfaceEventObject eventObject = new OpenInterfaceEventObject(itf, values, prefix);
            eventObject.refCount = 1;
            eventObject.handle = GCHandle.Alloc(eventObject);
            eventObject.block = Marshal.AllocHGlobal(2 * IntPtr.Size);
            Marshal.WriteIntPtr(eventObject.block, GetVTable(itf));
            Marshal.WriteIntPtr(eventObject.block, IntPtr.Size, GCHandle.ToIntPtr(eventObject.handle));
            return eventObject.block;
        }

        private static OpenInterfaceEventObject From(IntPtr self)
        {
            return (OpenInterfaceEventObject)GCHandle.FromIntPtr(Marshal.ReadIntPtr(self, IntPtr.Size)).Target;
        }

        private static IntPtr GetVTable(Type itf)
        {
            lock (vtables)
            {
                IntPtr vtable;
                if (!vtables.TryGetValue(itf, out vtable))
                {
                    List<Delegate> slots = new List<Delegate>();
                    slots.Add(new QueryInterfaceFunction(QueryInterface));
                    slots.Add(new RefCountFunction(AddRef));
                    slots.Add(new RefCountFunction(Release));
                    for (int i = 0; i < 4; i++)
                    {
                        slots.Add(new RefCountFunction(NotImplemented));
                    }

                    // Declaration order is the vtable order of a dual interface.
                    MethodInfo[] methods = itf.GetMethods();
                    Array.Sort(methods, delegate(MethodInfo a, MethodInfo b) { return a.MetadataToken.CompareTo(b.MetadataToken); });
                    foreach (MethodInfo method in methods)
                    {
                        slots.Add(Array.IndexOf(CALLED_MEMBERS, method.Name) < 0
                            ? new RefCountFunction(NotImplemented) : Slot(method));
                    }

                    vtable = Marshal.AllocHGlobal(slots.Count * IntPtr.Size);
                    for (int i = 0; i < slots.Count; i++)
                    {
                        Marshal.WriteIntPtr(vtable, i * IntPtr.Size, Marshal.GetFunctionPointerForDelegate(slots[i]));
                    }
                    vtableDelegates.AddRange(slots);
                    vtables[itf] = vtable;
                }
                return vtable;
            }
        }

        /// <summary>
        /// The native form of one getter: HRESULT f(this, [index,] out result), with BSTR strings,
        /// DATE doubles, VARIANT_BOOL shorts, int enums and interface pointers.
        /// </summary>
        private static Delegate Slot(MethodInfo method)
        {
            string key = method.Name.StartsWith("is") ? method.Name.Substring(2) : method.Name.Substring(3);
            Type type = method.ReturnType;

            if (method.GetParameters().Length == 1)
            {
                if (type == typeof(string))
                {
                    return new IndexedPointerFunction(delegate(IntPtr self, int index, out IntPtr result)
                    {
                        result = IntPtr.Zero;
                        try { result = Marshal.StringToBSTR(From(self).Text(key + "." + index)); return S_OK; }
                        catch (Exception e) { return Marshal.GetHRForException(e); }
                    });
                }
                return new IndexedIntFunction(delegate(IntPtr self, int index, out int result)
                {
                    result = 0;
                    try { result = From(self).Number(key + "." + index); return S_OK; }
                    catch (Exception e) { return Marshal.GetHRForException(e); }
                });
            }
            if (type == typeof(string))
            {
                return new PointerFunction(delegate(IntPtr self, out IntPtr result)
                {
                    result = IntPtr.Zero;
                    try { result = Marshal.StringToBSTR(From(self).Text(key)); return S_OK; }
                    catch (Exception e) { return Marshal.GetHRForException(e); }
                });
            }
            if (type == typeof(IEventOriginator_V0220))
            {
                // getAddEventOriginator reads the keys that start with "Add.", and so on.
                string originatorPrefix = key.Replace("EventOriginator", String.Empty) + ".";
                return new PointerFunction(delegate(IntPtr self, out IntPtr result)
                {
                    result = Create(typeof(IEventOriginator_V0220), From(self).values, originatorPrefix);
                    return S_OK;
                });
            }
            if (type == typeof(DateTime))
            {
                return new DoubleFunction(delegate(IntPtr self, out double result)
                {
                    result = 0;
                    try { result = From(self).Time(key).ToOADate(); return S_OK; }
                    catch (Exception e) { return Marshal.GetHRForException(e); }
                });
            }
            if (type == typeof(bool))
            {
                return new ShortFunction(delegate(IntPtr self, out short result)
                {
                    result = 0;
                    try { result = (short)(From(self).Flag(key) ? -1 : 0); return S_OK; }
                    catch (Exception e) { return Marshal.GetHRForException(e); }
                });
            }
            return new IntFunction(delegate(IntPtr self, out int result)
            {
                result = 0;
                try
                {
                    OpenInterfaceEventObject eventObject = From(self);
                    result = type.IsEnum ? eventObject.EnumValue(type, key) : eventObject.Number(key);
                    return S_OK;
                }
                catch (Exception e) { return Marshal.GetHRForException(e); }
            });
        }

        private static int QueryInterface(IntPtr self, ref Guid iid, out IntPtr result)
        {
            OpenInterfaceEventObject eventObject = From(self);
            if (iid == IID_IUnknown || iid == IID_IDispatch || iid == eventObject.itf.GUID)
            {
                AddRef(self);
                result = self;
                return S_OK;
            }
            result = IntPtr.Zero;
            return E_NOINTERFACE;
        }

        private static int AddRef(IntPtr self)
        {
            return Interlocked.Increment(ref From(self).refCount);
        }

        private static int Release(IntPtr self)
        {
            OpenInterfaceEventObject eventObject = From(self);
            int count = Interlocked.Decrement(ref eventObject.refCount);
            if (count == 0)
            {
                eventObject.handle.Free();
                Marshal.FreeHGlobal(eventObject.block);
            }
            return count;
        }

        private static int NotImplemented(IntPtr self)
        {
            return E_NOTIMPL;
        }

        /// <summary>
        /// A key the line leaves out reads as the interface's empty value ("", 0, false, the
        /// placeholder date, an unknown originator or unit).
        /// </summary>
        private string Text(string key)
        {
            string value;
            return values.TryGetValue(prefix + key, out value) ? value : String.Empty;
        }

        private int Number(string key)
        {
            string value = Text(key);
            IPAddress address;
            if (value.Length == 0)
            {
                return 0;
            }
            if (value.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
            {
                return int.Parse(value.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
            }
            if (value.IndexOf('.') >= 0 && IPAddress.TryParse(value, out address))
            {
                // An address is handed over as an int in host order: 192.168.0.5 is 0xc0a80005.
                return IPAddress.NetworkToHostOrder(BitConverter.ToInt32(address.GetAddressBytes(), 0));
            }
            return int.Parse(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// An enum the line leaves out reads as the enum's unknown member; one without such a member
        /// must be given.
        /// </summary>
        private int EnumValue(Type type, string key)
        {
            string value = Text(key);
            if (value.Length == 0)
            {
                value = Array.Find(Enum.GetNames(type), delegate(string name) { return name.ToUpperInvariant().Contains("UNKNOWN"); });
                if (value == null)
                {
                    throw new FormatException(String.Format("The event line gives no {0}{1}.", prefix, key));
                }
            }
            return Convert.ToInt32(Enum.Parse(type, value), CultureInfo.InvariantCulture);
        }

        private bool Flag(string key)
        {
            string value = Text(key);
            return value == "1" || String.Equals(value, "true", StringComparison.OrdinalIgnoreCase);
        }

        private DateTime Time(string key)
        {
            string value = Text(key);
            return value.Length == 0 ? NULL_DATE_TIME : DateTime.Parse(value, CultureInfo.InvariantCulture);
        }
    }
}
