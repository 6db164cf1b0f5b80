/*
 * Builds a demo window for the library's checks, unless a file path argument fails its check first
 * and ends the program before any window opens. A two-column table gets one caption-and-control
 * row per check. Text boxes run their check when focus leaves them, the button evaluates the
 * expression box, and the connection state is read once at startup.
 */
using System;
using System.Windows.Forms;
using common;
namespace example
{
    /// <summary>
    /// 示例程序：在一个窗体上调用本库的各项检查
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            // 给出的文件不存在时，IsTexts 提示后不再打开窗体
            if (args.Length > 0 && IsTexts.Text(args[0], "文件不存在：" + args[0]))
            {
                return;
            }
            var form = new Form { Text = "示例", Width = 420, Height = 320 };
            var panel = new TableLayoutPanel { ColumnCount = 2, Dock = DockStyle.Fill };
            form.Controls.Add(panel);
            // Adds the caption and then the control. The panel has two columns and fills cells in
            // order, so each call becomes one row. Returning the typed control lets callers attach
            // handlers.
            T add<T>(string text, T control) where T : Control
            {
                panel.Controls.Add(new Label { Text = text, AutoSize = true });
                panel.Controls.Add(control);
                return control;
            }
            var number = add("数字（1到9位）", new TextBox());
            number.Leave += (s, e) => IsNumberText.Text(number, "请输入1到9位数字");
            var six = add("6位数字", new TextBox());
            six.Leave += (s, e) => IsNumberText.Text(six, 6, "请输入6位数字");
            var id = add("身份证号", new TextBox());
            id.Leave += (s, e) => IsNumberText.Text(id, 15, 18, "请输入15位或18位数字");
            var time = add("时间（时:分:秒）", new TextBox());
            time.Leave += (s, e) => IsTime.Time(time, "请输入正确的时间，如 23:59:59");
            var expression = add("算式", new TextBox { Text = "(1+2)*3" });
            var result = new Label { AutoSize = true };
            var button = add("", new Button { Text = "计算" });
            button.Click += (s, e) =>
            {
                object value = TextBoxEval.Eval(expression.Text);
                // A null result counts as an expression that could not be evaluated, such as "1+".
                result.Text = value == null ? "无法计算该算式" : "结果：" + value;
            };
            add("", result);
            int flags = 0;
            // flags is filled in through ref and shown as a raw number next to the state.
            bool connected = IsInternet.InternetGetConnectedState(ref flags, 0);
            add("网络", new Label { Text = (connected ? "已连接" : "未连接") + "，标志 " + flags, AutoSize = true });
            Application.Run(form);
        }
    }
}
