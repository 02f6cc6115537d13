using System;

namespace mf2sf
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class DialogMessage : global::System.Windows.Forms.Form
    {
        // Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        private global::System.ComponentModel.IContainer components;

        // NOTE: 以下のプロシージャは Windows Form デザイナで必要です
        // 修正するには、Windows Form デザイナを使用してください。
        // コード エディタを使って修正しないでください。
        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            TextBox_msg = new global::System.Windows.Forms.TextBox();
            TextBox_lst = new global::System.Windows.Forms.TextBox();
            OK_Button = new global::System.Windows.Forms.Button();
            SuspendLayout();
            // 
            // TextBox_msg
            // 
            TextBox_msg.BackColor = global::System.Drawing.SystemColors.Control;
            TextBox_msg.BorderStyle = global::System.Windows.Forms.BorderStyle.None;
            TextBox_msg.Location = new global::System.Drawing.Point(12, 12);
            TextBox_msg.Multiline = true;
            TextBox_msg.Name = "TextBox_msg";
            TextBox_msg.ReadOnly = true;
            TextBox_msg.Size = new global::System.Drawing.Size(410, 72);
            TextBox_msg.TabIndex = 1;
            // 
            // TextBox_lst
            // 
            TextBox_lst.Location = new global::System.Drawing.Point(12, 90);
            TextBox_lst.Multiline = true;
            TextBox_lst.Name = "TextBox_lst";
            TextBox_lst.ReadOnly = true;
            TextBox_lst.ScrollBars = global::System.Windows.Forms.ScrollBars.Both;
            TextBox_lst.Size = new global::System.Drawing.Size(410, 150);
            TextBox_lst.TabIndex = 2;
            TextBox_lst.WordWrap = false;
            // 
            // OK_Button
            // 
            OK_Button.DialogResult = global::System.Windows.Forms.DialogResult.OK;
            OK_Button.Location = new global::System.Drawing.Point(347, 250);
            OK_Button.Name = "OK_Button";
            OK_Button.Size = new global::System.Drawing.Size(75, 23);
            OK_Button.TabIndex = 0;
            OK_Button.Text = "OK";
            OK_Button.UseVisualStyleBackColor = true;
            // 
            // DialogMessage
            // 
            AcceptButton = OK_Button;
            AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new global::System.Drawing.Size(434, 285);
            Controls.Add(OK_Button);
            Controls.Add(TextBox_lst);
            Controls.Add(TextBox_msg);
            FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "DialogMessage";
            ShowInTaskbar = false;
            StartPosition = global::System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "DialogMessage";
            ResumeLayout(false);
            PerformLayout();
        }

        private global::System.Windows.Forms.TextBox _TextBox_msg;

        internal virtual global::System.Windows.Forms.TextBox TextBox_msg
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _TextBox_msg; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _TextBox_msg = value; }
        }

        private global::System.Windows.Forms.TextBox _TextBox_lst;

        internal virtual global::System.Windows.Forms.TextBox TextBox_lst
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _TextBox_lst; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _TextBox_lst = value; }
        }

        private global::System.Windows.Forms.Button _OK_Button;

        internal virtual global::System.Windows.Forms.Button OK_Button
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _OK_Button; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _OK_Button = value; }
        }
    }
}
