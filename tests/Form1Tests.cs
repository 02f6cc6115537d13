using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace mf2sf.Tests
{
    // The jobs of the main window, through the program as it joins itself: its start
    // (My.MyProject), the default instance of Form1, and Form1's own controls.
    public class Form1Tests : IDisposable
    {
        private readonly string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;

        private readonly Form1 form = My.MyProject.Forms.Form1;

        public void Dispose()
        {
            Modal.Forget();
            form.Dispose();
            Directory.Delete(dir, true);
        }

        private string Input(string name)
        {
            string path = Path.Combine(dir, name);
            File.WriteAllText(path, name + "\r\n");
            return path;
        }

        // Starts the program as its entry point does and runs answer once the main window shows.
        private static void Start(Action<Form1> answer)
        {
            Modal.When(() => My.MyProject.Forms.Form1.Visible ? My.MyProject.Forms.Form1 : null, main => answer((Form1)main));
            My.MyApplication.Main(new string[0]);
        }

        [Fact]
        public void Start_ShowsTitleWithConvertDisabled()
        {
            string caption = null;
            bool convert = true;
            Start(main =>
            {
                caption = main.Text;
                convert = main.Button_Convert.Enabled;
                main.Close();
            });
            Assert.Equal("mf2sf", caption);
            Assert.False(convert);
        }

        [Fact]
        public void Close_EndsTheProgram()
        {
            Start(main => main.Button_Close.PerformClick());
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void SelectOneCase_ListsFilesAndEnablesConvert()
        {
            form.Show();
            string ffa = Input("case1.ffa"), mma = Input("case1.mma");
            Modal.Choose(form, new[] { ffa, mma });
            Assert.Equal(new[] { ffa, mma, "" }, form.RichTextBox_mF.Lines);
            Assert.True(form.Button_Convert.Enabled);
        }

        [Fact]
        public void SelectMixedBaseNames_WarnsAndLeavesConvertDisabled()
        {
            form.Show();
            string warning = null;
            Modal.Choose(form, new[] { Input("case1.ffa"), Input("case2.mma") }, box =>
            {
                // Mono's message box keeps its text in this field.
                warning = (string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box);
                ((Button)box.AcceptButton).PerformClick();
            });
            Assert.Equal("異なる入力データファイルが選択されています。", warning);
            Assert.Equal("", form.RichTextBox_mF.Text);
            Assert.False(form.Button_Convert.Enabled);
        }

        // Chooses a case's files with 参照, presses 変換 and returns what the result dialog shows:
        // its caption, its message and its log.
        private string[] Convert(params string[] files)
        {
            form.Show();
            Modal.Choose(form, files);
            string[] shown = null;
            Modal.Answer(dialog =>
            {
                var result = (DialogMessage)dialog;
                shown = new[] { result.Text, result.TextBox_msg.Text }.Concat(result.TextBox_lst.Lines).ToArray();
                result.OK_Button.PerformClick();
            });
            form.Button_Convert.PerformClick();
            return shown;
        }

        // The conversions run in one process, so the later ones get the dialog's default
        // instance back and check that it shows their own conversion. A base name may hold a dot.
        [Theory]
        [InlineData("case1")]
        [InlineData("case.1")]
        public void Convert_WritesOutputsAndShowsResultWithLog(string name)
        {
            string fbase = Path.Combine(dir, name);
            string[] shown = Convert(Input(name + ".ffa"), Input(name + ".mma"));
            Assert.True(File.Exists(fbase + ".v5sfin"));
            Assert.True(File.Exists(fbase + ".v6sfin"));
            Assert.False(File.Exists(Path.Combine(dir, "mfconv.bat")));
            Assert.False(File.Exists(Path.Combine(dir, "inp")));
            Assert.Equal("mf2sf", shown[0]);
            Assert.Equal("出力しました。\r\n\r\nV5用データ：\r\n" + fbase + ".v5sfin\r\nV6用データ：\r\n" + fbase + ".v6sfin", shown[1]);
            Assert.Equal(File.ReadAllLines(fbase + ".lst"), shown.Skip(2));
            Assert.Contains("Normal End", shown);
        }

        [Fact]
        public void ConvertWithoutMma_ShowsFailureWithLog()
        {
            string[] shown = Convert(Input("case1.ffa"));
            Assert.Equal("出力できませんでした。", shown[1]);
            Assert.Equal(File.ReadAllLines(Path.Combine(dir, "case1.lst")), shown.Skip(2));
            Assert.Contains("case1.MMA", shown[2]);
        }

        [Fact]
        public void ConvertWithoutConverter_ShowsFailureWithEmptyLog()
        {
            string exe = Path.Combine(My.MyProject.Application.Info.DirectoryPath, "conv-microflush.exe");
            File.Move(exe, exe + ".away");
            try
            {
                string[] shown = Convert(Input("case1.ffa"), Input("case1.mma"));
                Assert.Equal(new[] { "mf2sf", "出力できませんでした。" }, shown);
            }
            finally
            {
                File.Move(exe + ".away", exe);
            }
        }
    }
}
