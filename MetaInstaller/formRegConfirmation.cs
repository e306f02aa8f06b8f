/*
 * Collects the emailed confirmation code and checks it locally before any network call. It then
 * verifies the code with one synchronous REST POST that sends three values: the configuration's
 * PubKey, the user id from the constructor, and the code. The dialog closes itself only on
 * acceptance; server rejections show a message and leave it open for another try.
 */
using System;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using RestSharp;
using Telerik.WinControls.UI;

namespace MetaInstaller
{
    /// <summary>
    /// Asks for the e-mail confirmation code. The dialog returns OK only when the server accepts
    /// the code, and Abort otherwise.
    /// </summary>
    public class formRegConfirmation : RadForm
    {
        private IContainer components;
        private System.Windows.Forms.Label label1;
        private RadTextBox txtCode;
        private RadButton btnOK;
        private PictureBox pictureBox1;
        /// <summary>
        /// Supplies the PubKey sent with every verify request; a null Conf passed to the
        /// constructor surfaces only when Confirm is clicked.
        /// </summary>
        private Common.Configuration Configuration;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MetaInstaller.formRegConfirmation));
            this.label1 = new System.Windows.Forms.Label();
            this.txtCode = new Telerik.WinControls.UI.RadTextBox();
            this.btnOK = new Telerik.WinControls.UI.RadButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.label1.Location = new System.Drawing.Point(137, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(450, 90);
            this.label1.TabIndex = 0;
            this.label1.Text = "We have sent an email to you with confirmation code. Please open this email and e" +
    "nter the code you have received. Please also check your Spam and Junk folders.";
            // 
            // txtCode
            // 
            this.txtCode.Font = new System.Drawing.Font("Segoe UI", 22F);
            this.txtCode.Location = new System.Drawing.Point(39, 123);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(360, 45);
            this.txtCode.TabIndex = 1;
            this.txtCode.ThemeName = "Windows8";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(405, 124);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(151, 44);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "Confirm";
            this.btnOK.ThemeName = "Windows8";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(39, 19);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(78, 67);
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            // 
            // formRegConfirmation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(617, 206);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtCode);
            this.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formRegConfirmation";
            this.RootElement.ApplyShapeToControl = true;
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Confirm your email address";
            this.ThemeName = "Windows8";
            ((System.ComponentModel.ISupportInitialize)(this.txtCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Holds -1 until the constructor stores the caller's id, which is then sent unchanged as
        /// the userid parameter.
        /// </summary>
        private int _userid = -1;
        public formRegConfirmation(Common.Configuration Conf, int iUserid)
        {
            InitializeComponent();
            txtCode.Focus();
            Configuration = Conf;
            _userid = iUserid;
            // Abort is the default, so closing the window any other way reports failure to the
            // caller.
            DialogResult = DialogResult.Abort;
        }

        // ShowDialog starts from no result and the window's close button gives Cancel: any result
        // but OK is reported as Abort.
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (DialogResult != DialogResult.OK)
                DialogResult = DialogResult.Abort;
            base.OnFormClosing(e);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The trimmed text is written back, so the box shows exactly what is checked and sent;
            // " ab12 " becomes "ab12".
            txtCode.Text = txtCode.Text.Trim();
            // The trimmed code must be at least 3 characters, letters and digits only. Other input
            // never reaches the server.
            if (txtCode.Text.Length > 2 && !(Regex.IsMatch(txtCode.Text, "[^a-zA-Z0-9]")))
            {
                // The base URL is read from the application's resources.
                RestClient cli = new RestClient(Properties.Resources.RestServer);
                RestRequest req = new RestRequest("/feaRegVerifyClient", Method.POST);
                req.AddParameter("pub", Configuration.PubKey);
                req.AddParameter("userid", _userid);
                req.AddParameter("vercode", txtCode.Text);
                // This is a synchronous call, so the UI thread blocks until the server replies.
                IRestResponse<restBasic> cResponse = cli.Execute<restBasic>(req);

                // On a transport failure or an unparsable body, nothing is shown and the dialog
                // stays open.
                if (cResponse != null && cResponse.ResponseStatus == ResponseStatus.Completed && cResponse.Data != null)
                {
                    // A Retcode above 0 means accepted. A Retcode of 0 or below shows the server's
                    // Error text.
                    if (cResponse.Data.Retcode > 0)
                    {
                        // OK must be set before Close, because OnFormClosing keeps OK but replaces
                        // any other result with Abort.
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    else
                        MessageBox.Show(cResponse.Data.Error, "Warning");
                }
            }
            else
            {
                // For example, "ab" fails the length check and "ab-12" fails the character check;
                // both land here without contacting the server.
                MessageBox.Show("Invalid Code. Please try to type manually instead of copy & paste.", "Error");
            }
        }
    }
}
