/*
 * A fixed-size dialog that asks for an admin password and shows a message under the password box,
 * as RTF or as plain text. The caller reads DialogResult. It is OK only when the trimmed entry
 * matches the password from the main form, whether submitted with Enter or with the Login button,
 * and Cancel comes from the Cancel button. A wrong entry keeps the dialog open, clears the box and
 * replaces the warning heading with a retry notice. Links in the message open through the shell,
 * and failures there go to the main form's status log.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using EvnoTra.Connections;
using EvnoTra.Utils;
using WelroTo;
using System.Diagnostics;
using System.Resources;

namespace EvnoTra.Controls
{
    internal class AdminLogin : System.Windows.Forms.Form
    {
        // control variables
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button loginCancelButton;
        private System.Windows.Forms.GroupBox loginContainer;
        private System.Windows.Forms.GroupBox loginGroupBox;
        private System.Windows.Forms.Button loginButton;
        private System.Windows.Forms.Label loginLabel;
        private System.Windows.Forms.TextBox loginTextBox;
        private GroupBox loginTextGroupBox;
        private Label loginErrorLabel;
        private ReadOnlyRichTextBox loginRichTextBox;

        // dispose method
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // assembly generated code
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdminLogin));
            this.loginCancelButton = new System.Windows.Forms.Button();
            this.loginContainer = new System.Windows.Forms.GroupBox();
            this.loginErrorLabel = new System.Windows.Forms.Label();
            this.loginGroupBox = new System.Windows.Forms.GroupBox();
            this.loginButton = new System.Windows.Forms.Button();
            this.loginLabel = new System.Windows.Forms.Label();
            this.loginTextBox = new System.Windows.Forms.TextBox();
            this.loginTextGroupBox = new System.Windows.Forms.GroupBox();
            this.loginRichTextBox = new ReadOnlyRichTextBox();
            this.loginContainer.SuspendLayout();
            this.loginGroupBox.SuspendLayout();
            this.loginTextGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // loginCancelButton
            // 
            this.loginCancelButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.loginCancelButton.Location = new System.Drawing.Point(180, 245);
            this.loginCancelButton.Name = "loginCancelButton";
            this.loginCancelButton.Size = new System.Drawing.Size(76, 23);
            this.loginCancelButton.TabIndex = 0;
            this.loginCancelButton.TabStop = false;
            this.loginCancelButton.Text = "Cancel";
            this.loginCancelButton.UseVisualStyleBackColor = true;
            this.loginCancelButton.Click += new System.EventHandler(this.loginCancelButton_Click);
            // 
            // loginContainer
            // 
            this.loginContainer.Controls.Add(this.loginErrorLabel);
            this.loginContainer.Controls.Add(this.loginGroupBox);
            this.loginContainer.Controls.Add(this.loginTextGroupBox);
            this.loginContainer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.loginContainer.Location = new System.Drawing.Point(10, 5);
            this.loginContainer.Margin = new System.Windows.Forms.Padding(0);
            this.loginContainer.Name = "loginContainer";
            this.loginContainer.Padding = new System.Windows.Forms.Padding(0);
            this.loginContainer.Size = new System.Drawing.Size(410, 230);
            this.loginContainer.TabIndex = 0;
            this.loginContainer.TabStop = false;
            // 
            // loginErrorLabel
            // 
            this.loginErrorLabel.AutoSize = true;
            this.loginErrorLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.loginErrorLabel.Location = new System.Drawing.Point(109, 69);
            this.loginErrorLabel.Name = "loginErrorLabel";
            this.loginErrorLabel.Size = new System.Drawing.Size(191, 13);
            this.loginErrorLabel.TabIndex = 0;
            this.loginErrorLabel.Text = "Important - Please read carefully";
            // 
            // loginGroupBox
            // 
            this.loginGroupBox.Controls.Add(this.loginButton);
            this.loginGroupBox.Controls.Add(this.loginLabel);
            this.loginGroupBox.Controls.Add(this.loginTextBox);
            this.loginGroupBox.Location = new System.Drawing.Point(10, 10);
            this.loginGroupBox.Name = "loginGroupBox";
            this.loginGroupBox.Size = new System.Drawing.Size(390, 55);
            this.loginGroupBox.TabIndex = 0;
            this.loginGroupBox.TabStop = false;
            // 
            // loginButton
            // 
            this.loginButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.loginButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.loginButton.Location = new System.Drawing.Point(273, 20);
            this.loginButton.Margin = new System.Windows.Forms.Padding(0);
            this.loginButton.Name = "loginButton";
            this.loginButton.Size = new System.Drawing.Size(75, 23);
            this.loginButton.TabIndex = 0;
            this.loginButton.TabStop = false;
            this.loginButton.Text = "Login";
            this.loginButton.UseVisualStyleBackColor = true;
            this.loginButton.Click += new System.EventHandler(this.loginButton_Click);
            // 
            // loginLabel
            // 
            this.loginLabel.AutoSize = true;
            this.loginLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.loginLabel.Location = new System.Drawing.Point(35, 23);
            this.loginLabel.Margin = new System.Windows.Forms.Padding(0);
            this.loginLabel.Name = "loginLabel";
            this.loginLabel.Size = new System.Drawing.Size(99, 13);
            this.loginLabel.TabIndex = 0;
            this.loginLabel.Text = "Admin Password";
            // 
            // loginTextBox
            // 
            this.loginTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.loginTextBox.Location = new System.Drawing.Point(150, 21);
            this.loginTextBox.Margin = new System.Windows.Forms.Padding(0);
            this.loginTextBox.Name = "loginTextBox";
            this.loginTextBox.PasswordChar = '*';
            this.loginTextBox.Size = new System.Drawing.Size(100, 20);
            this.loginTextBox.TabIndex = 0;
            this.loginTextBox.TabStop = false;
            this.loginTextBox.WordWrap = false;
            // 
            // loginTextGroupBox
            // 
            this.loginTextGroupBox.Controls.Add(this.loginRichTextBox);
            this.loginTextGroupBox.Location = new System.Drawing.Point(10, 80);
            this.loginTextGroupBox.Name = "loginTextGroupBox";
            this.loginTextGroupBox.Size = new System.Drawing.Size(390, 138);
            this.loginTextGroupBox.TabIndex = 0;
            this.loginTextGroupBox.TabStop = false;
            // 
            // loginRichTextBox
            // 
            this.loginRichTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.loginRichTextBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.loginRichTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.loginRichTextBox.Location = new System.Drawing.Point(5, 10);
            this.loginRichTextBox.Name = "loginRichTextBox";
            this.loginRichTextBox.Size = new System.Drawing.Size(380, 124);
            this.loginRichTextBox.TabIndex = 0;
            this.loginRichTextBox.Text = "";
            // 
            // AdminLogin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(430, 276);
            this.Controls.Add(this.loginContainer);
            this.Controls.Add(this.loginCancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "AdminLogin";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "AdminLogin";
            this.Load += new System.EventHandler(this.AdminLogin_Load);
            this.loginContainer.ResumeLayout(false);
            this.loginContainer.PerformLayout();
            this.loginGroupBox.ResumeLayout(false);
            this.loginGroupBox.PerformLayout();
            this.loginTextGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        // variables
        private MainForm form;
        private Coms coms;
        private string text = string.Empty;
        /// <summary>
        /// Decides in Init whether text is loaded as RTF markup or as plain text.
        /// </summary>
        private MessageType type = MessageType.RichText;

        // constructors
        public AdminLogin(MainForm form, Coms coms, string text, MessageType type)
        {
            // variables
            this.form = form;
            this.coms = coms;
            this.text = text;
            this.type = type;

            // form initialization
            if (!this.Init())
            {
                this.Close();
            }
        }

        /// <summary>
        /// InitializeComponent must run first, because the controls are null until it creates them,
        /// and the handlers and colors below need them.
        /// </summary>
        private bool Init()
        {
            // build form
            this.InitializeComponent();

            // assign controls
            // admin login form events
            this.Closed += new System.EventHandler(this.AdminLogin_Closed);
            // The Enter-key handler is attached here rather than in the generated layout code, so
            // it survives regeneration of that code.
            this.loginTextBox.KeyDown += new KeyEventHandler(this.loginTextBox_KeyDown);
            this.loginRichTextBox.LinkClicked += new LinkClickedEventHandler(loginRichTextBox_LinkClicked);

            // skinned form
            if (Defaults.Instance.IsSkinned)
            {
                // Skin colors are applied only to the message box; the other controls keep their
                // designer colors.
                this.loginRichTextBox.BackColor = Defaults.Instance.SkinBackColor;
                this.loginRichTextBox.ForeColor = Defaults.Instance.SkinForeColor;
            }

            if (type == MessageType.RichText)
            {
                // The Rtf property expects RTF markup, which is why the type flag sends plain text
                // to Text instead.
                this.loginRichTextBox.Rtf = text;
            }
            else
            {
                this.loginRichTextBox.Text = text;
            }
            return true;
        }

        private void AdminLogin_Load(object sender, System.EventArgs e)
        {
            this.CenterToScreen();
        }

        private void AdminLogin_Closed(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void loginCancelButton_Click(object sender, System.EventArgs e)
        {
            // send cancel to form
            this.DialogResult = DialogResult.Cancel;
            // Cancel is set before closing so that the caller sees a cancelled result rather than
            // the default.
            this.Close();
        }

        private void loginTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the Enter key submits; other keys reach the text box as normal typing.
            if (e.KeyCode == System.Windows.Forms.Keys.Return || e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                // On a wrong password Login has already cleared the box, so the dialog stays open
                // for another try.
                if (Login())
                {
                    // send success to form
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
        }

        private void loginButton_Click(object sender, System.EventArgs e)
        {
            if (Login())
            {
                // send success to form
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private bool Login()
        {
            // Leading and trailing spaces are dropped, then the entry is compared with the main
            // form's password using string.Equals, which is ordinal and case-sensitive.
            string user_entry = this.loginTextBox.Text.Trim();
            string admin_password = form.getAdminPassword();

            // check if password OK
            if (user_entry.Equals(admin_password))
            {
                return true;
            }
            else
            {
                loginErrorLabel.ForeColor = System.Drawing.Color.RoyalBlue;
                loginErrorLabel.Text = "[ password incorrect: please try again ]";
                // The label moves left from x 109 to x 91 for the longer retry message, and its
                // vertical position is kept.
                loginErrorLabel.Location = new System.Drawing.Point(91, loginErrorLabel.Location.Y);
                // empty text box
                loginTextBox.Text = string.Empty;
                return false;
            }
        }

        private void loginRichTextBox_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            // context menu welcome rich text box link clicked event
            try
            {
                // The link text is passed to the shell, which opens it with its default handler,
                // e.g. a web URL in the default browser.
                Process.Start(e.LinkText);
            }
            catch (Exception ex)
            {
                // The error is logged and not rethrown, so a bad link leaves the dialog usable.
                form.blanketErrorReport("AdminLogin.loginRichTextBox_LinkClicked Exception: " + ex.GetType().Name +
                    " was thrown while trying to open url in default browser", ErrorType.StatusLog);
            }
        }
    }
}
