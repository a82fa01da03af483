using System ;
using System.Drawing ;
using System.Reflection ;
using System.ComponentModel ;
using System.Windows.Forms ;

namespace Ixdalin.Brivavia.LoggingApplication.Library {
    public class AboutWindow : Form {
        /// <summary>
        /// Edge length in pixels of the icon variant that SetIcon requests.
        /// </summary>
        private const int IMAGESIZE = 48 ;

        #region Variables
        private IContainer components ;
        private System.Windows.Forms.PictureBox image ;
        private System.Windows.Forms.Label applicationName ;
        private System.Windows.Forms.Label applicationVersion ;
        private System.Windows.Forms.Label companyInfo ;
        private System.Windows.Forms.Label businessUnit ;
        private System.Windows.Forms.Label copyRight ;
        private System.Windows.Forms.Button ok ;
        #endregion
        #region Constructors
        public AboutWindow() {
            InitializeComponent() ;

            applicationName.Text = BrandInfo.getInstance().ProductName + " " + System.Windows.Forms.Application.ProductName;

            // Remove build- and type nr
            string version = "" ;
            string[] versionParts = System.Windows.Forms.Application.ProductVersion.Split(new Char [] { '.' }) ;
            if ( versionParts.Length != 4 ) {
                // don't convert
                version = System.Windows.Forms.Application.ProductVersion ;
            }
            else {
                // convert : Major,Minor,RevisionNr
                version = string.Format( "{0:D1}.{1:D2}.{2:D4}", Int16.Parse( versionParts[ 0 ] ), Int16.Parse( versionParts[ 1 ] ), Int16.Parse( versionParts[ 2 ] ) ) ;
            }
            // The label keeps its trimmed resource text as a prefix, followed by one space and the
            // version.
            applicationVersion.Text = applicationVersion.Text.Trim() + " " + version ;

            companyInfo.Text = BrandInfo.getInstance().CompanyPart1 ;
            businessUnit.Text = BrandInfo.getInstance().CompanyPart2 ;

            // Add the product name to the existing text
            Text += " " + System.Windows.Forms.Application.ProductName ;

            // GetExecutingAssembly is the assembly containing this window, which need not be the
            // program's entry assembly.
            object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes( typeof( AssemblyCopyrightAttribute ), false ) ;
            if ( attributes.Length > 0 ) {
                if ( ( attributes[ 0 ] as AssemblyCopyrightAttribute ).Copyright != null && ( attributes[ 0 ] as AssemblyCopyrightAttribute ).Copyright != "" ) {
                copyRight.Text = ( attributes[ 0 ] as AssemblyCopyrightAttribute ).Copyright ;
                }
            }
        }
        #endregion
        #region Methods
        /// <summary>
        /// Set the image shown in the window from the given icon
        /// </summary>
        public void SetIcon( Icon icon ) {
            // Picks the icon image closest to 48 by 48 and converts it to a bitmap for the picture
            // box.
            image.Image = new Icon( icon, IMAGESIZE, IMAGESIZE ).ToBitmap() ;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing ) {
            if( disposing && components != null ) {
                components.Dispose() ;
            }
            base.Dispose( disposing ) ;
        }
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( AboutWindow ) ) ;
            this.image = new System.Windows.Forms.PictureBox() ;
            this.applicationName = new System.Windows.Forms.Label() ;
            this.applicationVersion = new System.Windows.Forms.Label() ;
            this.companyInfo = new System.Windows.Forms.Label() ;
            this.businessUnit = new System.Windows.Forms.Label() ;
            this.copyRight = new System.Windows.Forms.Label() ;
            this.ok = new System.Windows.Forms.Button() ;
            ( (System.ComponentModel.ISupportInitialize)( this.image ) ).BeginInit() ;
            this.SuspendLayout() ;
            // 
            // image
            // 
            resources.ApplyResources( this.image, "image" ) ;
            this.image.Name = "image" ;
            this.image.TabStop = false ;
            // 
            // applicationName
            // 
            resources.ApplyResources( this.applicationName, "applicationName" ) ;
            this.applicationName.FlatStyle = System.Windows.Forms.FlatStyle.System ;
            this.applicationName.Name = "applicationName" ;
            // 
            // applicationVersion
            // 
            resources.ApplyResources( this.applicationVersion, "applicationVersion" ) ;
            this.applicationVersion.FlatStyle = System.Windows.Forms.FlatStyle.System ;
            this.applicationVersion.Name = "applicationVersion" ;
            // 
            // companyInfo
            // 
            resources.ApplyResources( this.companyInfo, "companyInfo" ) ;
            this.companyInfo.FlatStyle = System.Windows.Forms.FlatStyle.System ;
            this.companyInfo.Name = "companyInfo" ;
            // 
            // businessUnit
            // 
            resources.ApplyResources( this.businessUnit, "businessUnit" ) ;
            this.businessUnit.FlatStyle = System.Windows.Forms.FlatStyle.System ;
            this.businessUnit.Name = "businessUnit" ;
            // 
            // copyRight
            // 
            resources.ApplyResources( this.copyRight, "copyRight" ) ;
            this.copyRight.FlatStyle = System.Windows.Forms.FlatStyle.System ;
            this.copyRight.Name = "copyRight" ;
            // 
            // ok
            // 
            this.ok.DialogResult = System.Windows.Forms.DialogResult.OK ;
            resources.ApplyResources( this.ok, "ok" ) ;
            this.ok.Name = "ok" ;
            this.ok.UseVisualStyleBackColor = true ;
            // 
            // AboutWindow
            // 
            this.AcceptButton = this.ok ;
            resources.ApplyResources( this, "$this" ) ;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font ;
            this.CancelButton = this.ok ;
            this.Controls.Add( this.ok ) ;
            this.Controls.Add( this.copyRight ) ;
            this.Controls.Add( this.businessUnit ) ;
            this.Controls.Add( this.companyInfo ) ;
            this.Controls.Add( this.applicationVersion ) ;
            this.Controls.Add( this.applicationName ) ;
            this.Controls.Add( this.image ) ;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog ;
            this.MaximizeBox = false ;
            this.MinimizeBox = false ;
            this.Name = "AboutWindow" ;
            this.ShowInTaskbar = false ;
            ( (System.ComponentModel.ISupportInitialize)( this.image ) ).EndInit() ;
            this.ResumeLayout( false ) ;
            this.PerformLayout() ;

        }
        #endregion
        #endregion
        #region BrandData class - data holder class for Brand.xml
        /// <summary>
        /// Serializable holder of three brand strings that default to empty. It is a separate type
        /// from the private BrandData inside BrandInfo, which also has a companyShort field.
        /// </summary>
        [ Serializable ]
        public class BrandData
        {
            public string productName = "" ;
            public string companyPart1 = "" ;
            public string companyPart2 = "" ;

            public BrandData()
            {
            }

        }
        #endregion //end of BrandData class
    }
}
