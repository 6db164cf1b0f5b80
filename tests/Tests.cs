/*
 * Tests run the library's checks on real text boxes and strings. Warns closes any prompt box a
 * failing check pops up so tests do not hang. Its WinForms timer ticks only while the check pumps
 * messages. It resets the shared stuck counter on every call, so stuck belongs to the latest Warns
 * call.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
namespace common
{
    public class Tests
    {
        /// <summary>
        /// 另外的窗体两秒后仍开着、被计时器关闭的次数
        /// </summary>
        static int stuck;

        /// <summary>
        /// 运行检查，用计时器关闭它弹出的“系统提示”框，返回是否弹出过；其余窗体两秒后仍开着时也关闭并记入 stuck
        /// </summary>
        static bool Warns(Action check)
        {
            bool shown = false;
            int ticks = 0;
            stuck = 0;
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    ticks++;
                    // The list copy is needed because closing a form removes it from OpenForms
                    // during enumeration.
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (form.Text == "系统提示")
                        {
                            shown = true;
                            form.Close();
                        }
                        else if (ticks > 20)
                        {
                            // At 100 ms per tick, this branch runs from the 21st tick, about two
                            // seconds in, for any window other than the prompt.
                            stuck++;
                            form.Close();
                        }
                    }
                };
                timer.Start();
                check();
            }
            return shown;
        }

        [Theory]
        [InlineData(0, 0, "", false, "")]
        [InlineData(0, 0, "0012", false, "0012")]
        [InlineData(0, 0, "1234567890", true, "")]
        [InlineData(4, 0, "1234", false, "1234")]
        [InlineData(4, 0, "12345", true, "")]
        [InlineData(15, 18, "123456789012345678", false, "123456789012345678")]
        [InlineData(6, 8, "123456", false, "200000123456")]
        [InlineData(15, 18, "1234567890123456", true, "")]
        public void NumberText(int n1, int n2, string text, bool warns, string left)
        {
            var txb = new TextBox { Text = text };
            // n1 of 0 selects the plain check, n2 of 0 selects an exact length, and otherwise a
            // length range applies. The rows expect the text to be cleared whenever a prompt
            // appears.
            Action check = n1 == 0 ? () => IsNumberText.Text(txb, "请输入数字")
                : n2 == 0 ? () => IsNumberText.Text(txb, n1, "位数不对")
                : (Action)(() => IsNumberText.Text(txb, n1, n2, "位数不对"));
            Assert.Equal(warns, Warns(check));
            Assert.Equal(left, txb.Text);
        }

        [Fact]
        public void NumberStrings()
        {
            Assert.True(IsNumberText.IsNumber("007"));
            Assert.False(IsNumberText.IsNumber("1a"));
            Assert.True(IsNumberText.IsFloat("-3.25"));
            Assert.False(IsNumberText.IsFloat(".5"));
        }

        [Theory]
        [InlineData("7:5:9", false)]
        [InlineData("24:00:00", true)]
        public void Time(string text, bool warns)
        {
            var txb = new TextBox { Text = text };
            Assert.Equal(warns, Warns(() => IsTime.Time(txb, "时间格式不对")));
            // Unlike the number checks, a bad time leaves the text unchanged. Single-digit fields
            // pass, while hour 24 is rejected.
            Assert.Equal(text, txb.Text);
        }

        [Fact]
        public void FileExists()
        {
            // Starting as true proves the call really returned false for the test assembly's own
            // file.
            bool missing = true;
            Assert.False(Warns(() => missing = IsTexts.Text(typeof(Tests).Assembly.Location, "文件不存在")));
            Assert.False(missing);
        }

        [Fact]
        public void FileMissingEndsMessageLoop()
        {
            bool missing = false;
            var form = new Form();
            form.Shown += (s, e) => missing = IsTexts.Text("no-such-file.txt", "文件不存在");
            // Calling the check from Shown puts it inside a live message loop. stuck staying 0
            // means the loop ended without the timer closing the form.
            Assert.True(Warns(() => Application.Run(form)));
            Assert.True(missing);
            Assert.Equal(0, stuck);
        }

        [Fact]
        public void Eval()
        {
            Assert.Equal(9, TextBoxEval.Eval("(1+2)*3"));
            Assert.Null(TextBoxEval.Eval("1+"));
        }

        [Fact]
        public void Internet()
        {
            // Starting at -1 shows that the call overwrites flags.
            int flags = -1;
            bool connected = IsInternet.InternetGetConnectedState(ref flags, 0);
            Assert.Equal(connected ? 2 : 0, flags);
        }
    }
}
