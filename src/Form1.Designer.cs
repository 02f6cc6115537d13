using System;

namespace mf2sf
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class Form1 : global::System.Windows.Forms.Form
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
            Label_mF = new global::System.Windows.Forms.Label();
            Button_Ref_mF = new global::System.Windows.Forms.Button();
            TableLayoutPanel1 = new global::System.Windows.Forms.TableLayoutPanel();
            Button_Convert = new global::System.Windows.Forms.Button();
            Button_Close = new global::System.Windows.Forms.Button();
            RichTextBox_mF = new global::System.Windows.Forms.RichTextBox();
            TableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // Label_mF
            // 
            Label_mF.AutoSize = true;
            Label_mF.Location = new global::System.Drawing.Point(12, 18);
            Label_mF.Name = "Label_mF";
            Label_mF.Size = new global::System.Drawing.Size(131, 12);
            Label_mF.TabIndex = 0;
            Label_mF.Text = "microFLUSH 入力データ：";
            // 
            // Button_Ref_mF
            // 
            Button_Ref_mF.Location = new global::System.Drawing.Point(149, 13);
            Button_Ref_mF.Name = "Button_Ref_mF";
            Button_Ref_mF.Size = new global::System.Drawing.Size(75, 23);
            Button_Ref_mF.TabIndex = 2;
            Button_Ref_mF.Text = "参照";
            Button_Ref_mF.UseVisualStyleBackColor = true;
            // 
            // TableLayoutPanel1
            // 
            TableLayoutPanel1.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right)));
            TableLayoutPanel1.ColumnCount = 2;
            TableLayoutPanel1.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 50F));
            TableLayoutPanel1.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 50F));
            TableLayoutPanel1.Controls.Add(Button_Convert, 0, 0);
            TableLayoutPanel1.Controls.Add(Button_Close, 1, 0);
            TableLayoutPanel1.Location = new global::System.Drawing.Point(260, 172);
            TableLayoutPanel1.Name = "TableLayoutPanel1";
            TableLayoutPanel1.RowCount = 1;
            TableLayoutPanel1.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 50F));
            TableLayoutPanel1.Size = new global::System.Drawing.Size(162, 27);
            TableLayoutPanel1.TabIndex = 6;
            // 
            // Button_Convert
            // 
            Button_Convert.Location = new global::System.Drawing.Point(3, 3);
            Button_Convert.Name = "Button_Convert";
            Button_Convert.Size = new global::System.Drawing.Size(75, 21);
            Button_Convert.TabIndex = 0;
            Button_Convert.Text = "変換";
            Button_Convert.UseVisualStyleBackColor = true;
            // 
            // Button_Close
            // 
            Button_Close.Location = new global::System.Drawing.Point(84, 3);
            Button_Close.Name = "Button_Close";
            Button_Close.Size = new global::System.Drawing.Size(75, 21);
            Button_Close.TabIndex = 1;
            Button_Close.Text = "閉じる";
            Button_Close.UseVisualStyleBackColor = true;
            // 
            // RichTextBox_mF
            // 
            RichTextBox_mF.Location = new global::System.Drawing.Point(14, 42);
            RichTextBox_mF.Name = "RichTextBox_mF";
            RichTextBox_mF.Size = new global::System.Drawing.Size(408, 113);
            RichTextBox_mF.TabIndex = 7;
            RichTextBox_mF.Text = "";
            // 
            // Form1
            // 
            AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new global::System.Drawing.Size(434, 211);
            Controls.Add(RichTextBox_mF);
            Controls.Add(TableLayoutPanel1);
            Controls.Add(Button_Ref_mF);
            Controls.Add(Label_mF);
            Name = "Form1";
            Text = "Form1";
            TableLayoutPanel1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        private global::System.Windows.Forms.Label _Label_mF;

        internal virtual global::System.Windows.Forms.Label Label_mF
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _Label_mF; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _Label_mF = value; }
        }

        private global::System.Windows.Forms.Button _Button_Ref_mF;

        internal virtual global::System.Windows.Forms.Button Button_Ref_mF
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _Button_Ref_mF; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = Button_Ref_mF_Click;
                if (_Button_Ref_mF != null)
                {
                    _Button_Ref_mF.Click -= eventHandler;
                }

                _Button_Ref_mF = value;
                if (_Button_Ref_mF != null)
                {
                    _Button_Ref_mF.Click += eventHandler;
                }
            }
        }

        private global::System.Windows.Forms.TableLayoutPanel _TableLayoutPanel1;

        internal virtual global::System.Windows.Forms.TableLayoutPanel TableLayoutPanel1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _TableLayoutPanel1; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _TableLayoutPanel1 = value; }
        }

        private global::System.Windows.Forms.Button _Button_Convert;

        internal virtual global::System.Windows.Forms.Button Button_Convert
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _Button_Convert; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = Button_Convert_Click;
                if (_Button_Convert != null)
                {
                    _Button_Convert.Click -= eventHandler;
                }

                _Button_Convert = value;
                if (_Button_Convert != null)
                {
                    _Button_Convert.Click += eventHandler;
                }
            }
        }

        private global::System.Windows.Forms.Button _Button_Close;

        internal virtual global::System.Windows.Forms.Button Button_Close
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _Button_Close; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = Button_Close_Click;
                if (_Button_Close != null)
                {
                    _Button_Close.Click -= eventHandler;
                }

                _Button_Close = value;
                if (_Button_Close != null)
                {
                    _Button_Close.Click += eventHandler;
                }
            }
        }

        private global::System.Windows.Forms.RichTextBox _RichTextBox_mF;

        internal virtual global::System.Windows.Forms.RichTextBox RichTextBox_mF
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _RichTextBox_mF; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = RichTextBox_mF_TextChanged;
                if (_RichTextBox_mF != null)
                {
                    _RichTextBox_mF.TextChanged -= eventHandler;
                }

                _RichTextBox_mF = value;
                if (_RichTextBox_mF != null)
                {
                    _RichTextBox_mF.TextChanged += eventHandler;
                }
            }
        }
    }
}
