/*
 * Lets the user pick input files that share one base name, then runs an external converter through
 * a generated batch script and reports whether the converter's log shows success. The reference
 * button fills the text box with the chosen paths and stores their shared base path in fname, and
 * any text in the box enables the convert button. The convert click writes a batch script next to
 * the input, runs it and waits, deletes the script and its helper input file, then searches the
 * .lst log for "Normal End" and shows the outcome in a dialog. The reference click must therefore
 * succeed before a conversion, because Convert reads fname.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mf2sf
{
    public partial class Form1 : global::System.Windows.Forms.Form
    {
        /// <summary>
        /// Holds weak references to every constructed form, so tracking them never keeps a form
        /// alive.
        /// </summary>
        private static List<WeakReference> __ENCList = new List<WeakReference>();

        [DebuggerNonUserCode]
        public Form1()
        {
            this.Load += new EventHandler(Form1_Load);
            Form1.__ENCAddToList(this);
            // Assigning the controls here also attaches their Click and TextChanged handlers
            // through the property setters.
            InitializeComponent();
        }

        [DebuggerNonUserCode]
        private static void __ENCAddToList(object value)
        {
            checked
            {
                lock (__ENCList)
                {
                    // Dead entries are purged only when the list is full. For example, at capacity
                    // 4 with one live entry, that entry moves to slot 0, slots 1–3 are removed and
                    // capacity drops to 1 before the new entry is added.
                    if (__ENCList.Count == __ENCList.Capacity)
                    {
                        int live = 0;
                        int last = __ENCList.Count - 1;
                        int index = 0;
                        while (index <= last)
                        {
                            WeakReference weakReference = __ENCList[index];
                            if (weakReference.IsAlive)
                            {
                                if (index != live)
                                {
                                    __ENCList[live] = __ENCList[index];
                                }

                                live++;
                            }

                            index++;
                        }

                        __ENCList.RemoveRange(live, __ENCList.Count - live);
                        __ENCList.Capacity = __ENCList.Count;
                    }

                    __ENCList.Add(new WeakReference(RuntimeHelpers.GetObjectValue(value)));
                }
            }
        }

        private const string conv_exe = "conv-microflush.exe";

        private const string bat = "mfconv.bat";

        private const string inp = "inp";

        /// <summary>
        /// Input path without extension (for example C:\d\a), shared by every file of one
        /// selection; Convert derives the log and output names from it.
        /// </summary>
        private string fname;

        private string[] mf_files;

        private string v6_fname;

        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        private void Form1_Load(object sender, EventArgs e)
        {
            this.Text = My.MyProject.Application.Info.Title;
            // Convert stays disabled until the text box receives text.
            this.Button_Convert.Enabled = false;
        }

        private void Button_Ref_mF_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Title = "microFLUSH 入力データファイルを選択";
            openFileDialog.Filter = "mF入力データ(*.ffa;*.fla;*.fra;*.ffo;*.flo;*.fro;*.mma;*.mmo)|*.ffa;*.fla;*.fra;*.ffo;*.flo;*.fro;*.mma;*.mmo|すべてのファイル(*.*)|*.*";
            openFileDialog.FilterIndex = 1;
            openFileDialog.Multiselect = true;
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                this.RichTextBox_mF.Text = string.Empty;
                this.mf_files = openFileDialog.FileNames;
                // Sorting makes the listing order, and the file whose directory CheckFilename
                // uses, independent of the selection order.
                Array.Sort(this.mf_files);
                this.fname = this.CheckFilename(this.mf_files);
                // A mismatch leaves the text box empty, so Convert stays disabled.
                if (string.Compare(this.fname, string.Empty, false) != 0)
                {
                    for (int index = 0; index < this.mf_files.Length; index = checked(index + 1))
                    {
                        this.RichTextBox_mF.Text = this.RichTextBox_mF.Text + this.mf_files[index] + "\r\n";
                    }
                    this.mf_files = new string[0];
                }
            }
        }

        #region 入力ファイル

        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        private string CheckFilename(string[] fns)
        {
            // An empty array yields the empty string, the same "no valid selection" result as a
            // mismatch.
            if (fns.Length == 0)
            {
                return string.Empty;
            }

            // The directory comes from the first file only; other files are compared by name
            // alone.
            string directoryName = Path.GetDirectoryName(fns[0]);
            string fileNameWithoutExtension = Path.GetFileNameWithoutExtension(fns[0]);
            checked
            {
                for (int i = 0; i < fns.Length; i++)
                {
                    string fn = fns[i];
                    // The comparison ignores case, so C:\d\a.ffa and C:\d\A.MMA pass and give
                    // C:\d\a.
                    if (!string.Equals(fileNameWithoutExtension, Path.GetFileNameWithoutExtension(fn), StringComparison.CurrentCultureIgnoreCase))
                    {
                        MessageBox.Show("異なる入力データファイルが選択されています。", My.MyProject.Application.Info.Title, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return string.Empty;
                    }
                }

                return Path.Combine(directoryName, fileNameWithoutExtension);
            }
        }

        private void RichTextBox_mF_TextChanged(object sender, EventArgs e)
        {
            // Any non-empty text, including text typed by hand, enables Convert.
            if (Operators.CompareString(this.RichTextBox_mF.Text, string.Empty, false) == 0)
            {
                this.Button_Convert.Enabled = false;
            }
            else
            {
                this.Button_Convert.Enabled = true;
            }
        }

        #endregion

        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        private void Button_Convert_Click(object sender, EventArgs e)
        {
            string exe = Path.Combine(My.MyProject.Application.Info.DirectoryPath, conv_exe);
            // The converter's exit code is not consulted here; success is judged only from the
            // log.
            this.Convert_mFtoV6(exe, this.fname);
            var lst_file = this.fname + ".lst";
            string msg;
            if (this.CheckLst(lst_file) == 0)
            {
                // Both output paths come from fname; for C:\d\a they are C:\d\a.v5sfin and
                // C:\d\a.v6sfin.
                msg = "出力しました。\r\n\r\nV5用データ：\r\n" + this.fname + ".v5sfin" + "\r\nV6用データ：\r\n" + this.fname + ".v6sfin";
            }
            else
            {
                msg = "出力できませんでした。";
            }

            var dlg = My.MyProject.Forms.DialogMessage;
            dlg.lst_file = lst_file;
            dlg.msg = msg;
            dlg.dlg_title = this.Text;
            dlg.ShowDialog();
        }

        private int Convert_mFtoV6(string exe, string mf_filepath)
        {
            string directoryName = Path.GetDirectoryName(mf_filepath);
            // The script and its inp file are written to the input's directory, so an existing
            // mfconv.bat or inp there is overwritten and then deleted.
            var batfile = Path.Combine(directoryName, bat);
            string inpfile = Path.Combine(directoryName, inp);
            this.Out_Batfile(batfile, Path.GetDirectoryName(exe), mf_filepath);
            // Out_Batfile has already shown why the script could not be written.
            if (!File.Exists(batfile))
            {
                // 1 signals failure when no script exists to run.
                return 1;
            }

            Process process = new Process();
            process.StartInfo.FileName = batfile;
            process.Start();
            // Waits until the script's process has exited; the loop repeats only if a wait times
            // out first.
            while (!process.WaitForExit(int.MaxValue) && !process.HasExited)
            {
            }

            int exitCode = process.ExitCode;
            process.Close();
            // Both helper files are deleted after the run, whatever the exit code.
            File.Delete(inpfile);
            File.Delete(batfile);
            return exitCode;
        }

        private void Out_Batfile(string batfile, string exe_dir, string mf_path)
        {
            // The script moves into the input directory, writes the base name plus ".MMA" into
            // inp, and feeds that file to the converter's standard input.
            string[] contents = new string[]
            {
        "@echo off",
        "setlocal",
        "",
        "set \"dir=" + exe_dir + "\"",
        "set \"exe=%dir%\\" + conv_exe + "\"",
        "",
        "set d0=%0\\..",
        "set \"d1=" + Path.GetDirectoryName(mf_path) + "\"",
        "cd /d \"%d1%\"",
        "",
        "set \"f1=" + Path.GetFileName(mf_path) + "\"",
        "",
        "for %%f in ( \"%f1%\" ) do (",
        "",
        "echo %%~f.MMA  > " + inp,
        "",
        "\"%exe%\" < " + inp,
        " )",
        "cd %d0%",
        "",
        "endlocal",
        "exit"
            };
            checked
            {
                try
                {
                    var shiftJis = System.Text.Encoding.GetEncoding("shift_jis");
                    // Written in the Shift_JIS code page, so non-ASCII characters in the embedded
                    // paths are encoded with it.
                    File.WriteAllLines(batfile, contents, shiftJis);
                }
                catch (Exception ex)
                {
                    // A failed write is only reported; the caller detects it because the script
                    // file is absent.
                    ProjectData.SetProjectError(ex);
                    MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    ProjectData.ClearProjectError();
                }
            }
        }

        private int CheckLst(string lst_file)
        {
            // A converter that failed or is absent may write no log at all, which counts as failure.
            if (!File.Exists(lst_file))
            {
                return 1;
            }

            string[] lines = File.ReadAllLines(lst_file);
            checked
            {
                // The search runs from the last line back, and the first line containing "Normal
                // End" (case-sensitive) returns 0.
                for (int i = lines.Length - 1; i >= 0; i--)
                {
                    if (lines[i].IndexOf("Normal End") >= 0)
                    {
                        return 0;
                    }
                }

                // A log with no such line, or an empty log, counts as failure.
                return 1;
            }
        }

        private void Button_Close_Click(object sender, EventArgs e)
        {
            base.Close();
        }
    }
}
