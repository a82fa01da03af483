/*
 * Supplies product and company branding text through one shared instance, which the static field
 * initializer creates once. The constructor tries to read brand.xml, resolved against the current
 * working directory, with a SOAP formatter. Each property returns the loaded value when that read
 * succeeded. Otherwise ProductName and CompanyShort fall back to fixed names, and the company
 * parts fall back to the two halves of Application.CompanyName. No exception leaves the
 * constructor, so a missing or unreadable file only switches every property to its fallback.
 */
using System ;
using System.IO ;
using System.Windows.Forms ;
using System.Runtime.Serialization.Formatters.Soap ;
using System.Runtime.Serialization ;

namespace Ixdalin.Brivavia.LoggingApplication.Library
{
    public class BrandInfo
    {
        #region Data class - data holder class
        [ Serializable ]
        private class BrandData
        {
            public string productName = "";
            public string companyPart1 = "";
            public string companyPart2 = "";
            public string companyShort = "";
        }
        #endregion

        #region Attributes

        /// <summary>
        /// Null whenever brand.xml could not be opened or deserialized; every property tests it.
        /// </summary>
        private BrandData m_brandData = null;

        #endregion

        #region Public members
        /// <summary>
        /// Static func to retrieve singleton (non GC'ed) instance of BrandInfo
        /// </summary>
        /// <returns></returns>
        public static BrandInfo getInstance()
        {
            return singleton;
        }

        public string ProductName
        {
            get
            {
                if ( m_brandData != null ) {
                    return m_brandData.productName;
                }
                else {
                    return "Brivavia";
                }
            }
        }

        public string CompanyPart1
        {
            get
            {
                if ( m_brandData != null ) {
                    return m_brandData.companyPart1;
                }
                else{
                    // Splits at the first dash. "Alpha - Beta" yields "Alpha " here, keeping the
                    // trailing space, while a dash at index 0 or no dash gives an empty string.
                    int pos = Application.CompanyName.IndexOf( "-" );
                    if ( pos > 0 ) {
                        return Application.CompanyName.Substring( 0, pos );
                    }
                    else {
                        return "";
                    }
                }
            }
        }

        public string CompanyPart2
        {
            get
            {
                if ( m_brandData != null ) {
                    return m_brandData.companyPart2;
                }
                else{
                    int pos = Application.CompanyName.IndexOf( "-" );
                    if ( pos > 0 ) {
                        // Takes everything after the first dash and trims it, so "Alpha - Beta"
                        // yields "Beta".
                        return Application.CompanyName.Substring( pos + 1 ).Trim();
                    }
                    else {
                        return "";
                    }
                }
            }
        }

        public string CompanyShort
        {
            get
            {
                if ( m_brandData != null ) {
                    return m_brandData.companyShort;
                }
                else {
                    return "Ixdalin";
                }
            }
        }

        #endregion

        #region Construction
        /// <summary>
        /// Constructor
        /// </summary>
        public BrandInfo()
        {
            try
            {
                FileStream formatStream = File.OpenRead( "brand.xml" );
                try
                {
                    IFormatter formatter = new SoapFormatter();
                    // A file holding some other type fails this cast. That exception is caught
                    // below like a format error, leaving the data null.
                    m_brandData = (BrandData)formatter.Deserialize(formatStream);
                }
                catch
                {
                    m_brandData = null;
                }
                // Still reached after a deserialization failure, because the inner catch absorbs
                // it. An exception from OpenRead skips this line, since no stream was opened.
                formatStream.Close();
            }
            catch
            {
            }
        }
        #endregion //end of construction

        #region Singleton
        /// <summary>
        /// Singleton instance
        /// </summary>
        private static readonly BrandInfo singleton = new BrandInfo();
        #endregion
    }
}
