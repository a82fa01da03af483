/*
 * Provides a base log-on dialog with user-name and password boxes, whose texts callers read
 * through two properties after the dialog closes. The ok button returns DialogResult.OK and is the
 * accept button. The cancel button returns Cancel and is the cancel button. The ok button's Click
 * event is wired to the virtual ok_Click, which does nothing here, so derived windows place their
 * credential check there.
 */
using System.Windows.Forms ;
using System.ComponentModel ;

namespace Ixdalin.Brivavia.LoggingApplication.Library
{
    public class LogOnBaseWindow : Form
    {
        private IContainer components;
        private Label userNameDescription;
        private Label passwordDescription;
        private TextBox userName;
        private TextBox password;
        private Button cancel;
        /// <summary>
        /// Protected so that derived windows can reach the ok button directly.
        /// </summary>
        protected Button ok;

        #region Constructors

        public LogOnBaseWindow()
        {
            // Windows Form Designer generated code
            InitializeComponent();
        }

        #endregion
        #region Properties
        public string UserName
        {
            get
            {
                return userName.Text;
            }
        }
        /// <summary>
        /// Returns the text exactly as typed, without trimming.
        /// </summary>
        public string Password
        {
            get
            {
                return password.Text;
            }
        }

        #endregion
        #region Methods
        /// <summary>
        /// Handler of the ok button; a derived log-on window checks the user name and password here.
        /// </summary>
        protected virtual void ok_Click( object sender, System.EventArgs e )
        {
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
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
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LogOnBaseWindow));
            this.userNameDescription = new System.Windows.Forms.Label();
            this.passwordDescription = new System.Windows.Forms.Label();
            this.userName = new System.Windows.Forms.TextBox();
            this.password = new System.Windows.Forms.TextBox();
            this.ok = new System.Windows.Forms.Button();
            this.cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // userNameDescription
            //
            resources.ApplyResources(this.userNameDescription, "userNameDescription");
            this.userNameDescription.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.userNameDescription.Name = "userNameDescription";
            //
            // passwordDescription
            //
            resources.ApplyResources(this.passwordDescription, "passwordDescription");
            this.passwordDescription.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.passwordDescription.Name = "passwordDescription";
            //
            // userName
            //
            resources.ApplyResources(this.userName, "userName");
            this.userName.Name = "userName";
            //
            // password
            //
            resources.ApplyResources(this.password, "password");
            this.password.Name = "password";
            //
            // ok button
            //
            resources.ApplyResources(this.ok, "ok");
            this.ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ok.Name = "ok";
            this.ok.UseVisualStyleBackColor = true;
            this.ok.Click += new System.EventHandler(this.ok_Click);
            //
            // cancel button
            //
            resources.ApplyResources(this.cancel, "cancel");
            this.cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancel.Name = "cancel";
            this.cancel.UseVisualStyleBackColor = true;
            //
            // LogOnWindow
            //
            this.AcceptButton = this.ok;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.CancelButton = this.cancel;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.cancel);
            this.Controls.Add(this.ok);
            this.Controls.Add(this.password);
            this.Controls.Add(this.userName);
            this.Controls.Add(this.passwordDescription);
            this.Controls.Add(this.userNameDescription);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LogOnBaseWindow";
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        #endregion
    }
}
