/*
 * Builds a fixed-size modal message dialog from a text type, text, title, button set and icon. The
 * constructor stores the arguments, builds the controls, sets the title and then calls Init, which
 * must run after InitializeComponent because it edits those controls. Init renames or shows the
 * buttons, picks a system icon, applies skin colours and loads the text as plain or rich text. If
 * Init returns false, the constructor closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using EvnoTra.Utils;
using WelroTo;

namespace EvnoTra.Controls
{
    /// <summary>
    /// Modal message dialog with an icon, a text and one or two buttons. OK, Close and Next give
    /// DialogResult.OK; Later and Cancel give DialogResult.Cancel. A text that cannot be shown
    /// closes the form in the constructor, so callers check IsDisposed before showing it.
    /// </summary>
    internal class MessageForm : System.Windows.Forms.Form
    {
        // control variables
        private System.Windows.Forms.PictureBox messagePictureBox;
        private System.Windows.Forms.GroupBox messageGroupBox;
        private ReadOnlyRichTextBox messageRichTextBox;
        private System.Windows.Forms.Button messageOkButton;
        /// <summary>
        /// Hidden by the designer code and placed exactly on the OK button; Init shows it only for
        /// OKLater and OKCancel.
        /// </summary>
        private System.Windows.Forms.Button messageCancelButton;

        // assembly generated code
        private void InitializeComponent()
        {
            this.messagePictureBox = new System.Windows.Forms.PictureBox();
            this.messageGroupBox = new System.Windows.Forms.GroupBox();
            this.messageRichTextBox = new ReadOnlyRichTextBox();
            this.messageOkButton = new System.Windows.Forms.Button();
            this.messageCancelButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.messagePictureBox)).BeginInit();
            this.messageGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // messagePictureBox
            // 
            this.messagePictureBox.Location = new System.Drawing.Point(15, 20);
            this.messagePictureBox.Name = "messagePictureBox";
            this.messagePictureBox.Size = new System.Drawing.Size(32, 32);
            this.messagePictureBox.TabIndex = 0;
            this.messagePictureBox.TabStop = false;
            // 
            // messageGroupBox
            // 
            this.messageGroupBox.Controls.Add(this.messageRichTextBox);
            this.messageGroupBox.Location = new System.Drawing.Point(60, 5);
            this.messageGroupBox.Name = "messageGroupBox";
            this.messageGroupBox.Size = new System.Drawing.Size(320, 140);
            this.messageGroupBox.TabIndex = 0;
            this.messageGroupBox.TabStop = false;
            // 
            // messageRichTextBox
            // 
            this.messageRichTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.messageRichTextBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.messageRichTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.messageRichTextBox.Location = new System.Drawing.Point(5, 12);
            this.messageRichTextBox.Name = "messageRichTextBox";
            this.messageRichTextBox.Size = new System.Drawing.Size(310, 122);
            this.messageRichTextBox.TabIndex = 0;
            this.messageRichTextBox.TabStop = false;
            this.messageRichTextBox.Text = "";
            // 
            // messageOkButton
            // 
            this.messageOkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.messageOkButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.messageOkButton.Location = new System.Drawing.Point(304, 155);
            this.messageOkButton.Name = "messageOkButton";
            this.messageOkButton.Size = new System.Drawing.Size(76, 23);
            this.messageOkButton.TabIndex = 0;
            this.messageOkButton.Text = "OK";
            this.messageOkButton.UseVisualStyleBackColor = true;
            // 
            // messageCancelButton
            // 
            this.messageCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.messageCancelButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.messageCancelButton.Location = new System.Drawing.Point(304, 155);
            this.messageCancelButton.Name = "messageCancelButton";
            this.messageCancelButton.Size = new System.Drawing.Size(76, 23);
            this.messageCancelButton.TabIndex = 1;
            this.messageCancelButton.Text = "Cancel";
            this.messageCancelButton.UseVisualStyleBackColor = true;
            this.messageCancelButton.Visible = false;
            // 
            // MessageForm
            // 
            this.AcceptButton = this.messageOkButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(390, 188);
            this.Controls.Add(this.messagePictureBox);
            this.Controls.Add(this.messageGroupBox);
            this.Controls.Add(this.messageOkButton);
            this.Controls.Add(this.messageCancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MessageForm";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.messagePictureBox)).EndInit();
            this.messageGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        // variables
        private MessageType type = MessageType.Text;
        private string text = string.Empty;
        private ButtonType buttons = ButtonType.OK;
        private IconType icon = IconType.Exclamation;

        // constructors
        public MessageForm(MessageType type, string text, string title, ButtonType buttons, IconType icon)
        {
            // variables
            this.type = type;
            this.text = text;
            this.buttons = buttons;
            this.icon = icon;

            // form initialization
            this.InitializeComponent();
            this.Text = title;
            if (!this.Init())
            {
                this.Close();
            }
        }

        private bool Init()
        {
            // The second button, when there is one, takes the right-hand place and the first moves
            // left of it. Escape presses it.
            switch (buttons)
            {
                // For OK, Close and Next the form keeps a single button, and no CancelButton is
                // set.
                case ButtonType.Close:
                    this.messageOkButton.Text = "Close";
                    break;
                case ButtonType.Next:
                    this.messageOkButton.Text = "Next";
                    break;
                case ButtonType.OKLater:
                case ButtonType.OKCancel:
                    this.messageCancelButton.Text = (buttons == ButtonType.OKLater) ? "Later" : "Cancel";
                    this.messageCancelButton.Visible = true;
                    // Example: Cancel's left edge is 304 and OK is 76 wide, so OK moves to 304 -
                    // 76 - 10 = 218, leaving a 10 px gap.
                    this.messageOkButton.Left = this.messageCancelButton.Left - this.messageOkButton.Width - 10;
                    this.CancelButton = this.messageCancelButton;
                    break;
            }

            // An IconType not listed here leaves the picture box empty.
            switch (icon)
            {
                case IconType.Question:
                    this.messagePictureBox.Image = SystemIcons.Question.ToBitmap();
                    break;
                case IconType.Warning:
                    this.messagePictureBox.Image = SystemIcons.Warning.ToBitmap();
                    break;
                case IconType.Exclamation:
                    this.messagePictureBox.Image = SystemIcons.Exclamation.ToBitmap();
                    break;
            }

            // skinned form
            if (Defaults.Instance.IsSkinned)
            {
                // Only the text box takes the skin colours; the form, group box and buttons keep
                // their designer colours.
                this.messageRichTextBox.BackColor = Defaults.Instance.SkinBackColor;
                this.messageRichTextBox.ForeColor = Defaults.Instance.SkinForeColor;
            }

            // Rtf throws ArgumentException for a string that is not valid RTF; the form then
            // closes instead of showing an empty message.
            try
            {
                if (type == MessageType.RichText)
                {
                    this.messageRichTextBox.Rtf = text;
                }
                else
                {
                    this.messageRichTextBox.Text = text;
                }
            }
            catch (ArgumentException)
            {
                return false;
            }
            // True keeps the form open for the caller to show.
            return true;
        }
    }
}
