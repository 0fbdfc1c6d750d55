// Stand-in for BRITEREX.BaseControlWF.OMsgBoxUtility: each Show* opens a modal FlatForm named "OMsgBox" over its
// owner, the text in the Label "lblMessage", buttons "btnOK" (确定 → OK) or "btnYes"/"btnNo" (是 → Yes, 否 → No).
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BRITEREX.BaseControlWF
{
    public enum FocusedMessageBoxButton { Yes, No }

    public static class OMsgBoxUtility
    {
        public static void ShowTips(IWin32Window owner, string text, bool topMost = false) => Show(owner, "提示", text);

        public static void ShowWarning(IWin32Window owner, string text, bool topMost = false) => Show(owner, "警告", text);

        public static void ShowSuccess(IWin32Window owner, string text, bool topMost = false) => Show(owner, "成功", text);

        /// <summary>Shows the exception's message and each inner exception's message on its own line.</summary>
        public static void ShowException(IWin32Window owner, Exception ex, bool topMost = false)
        {
            string text = ex.Message;
            for (var inner = ex.InnerException; inner != null; inner = inner.InnerException)
                text += Environment.NewLine + inner.Message;
            Show(owner, "错误", text);
        }

        public static bool ShowConfirmYesNo(IWin32Window owner, string text, FocusedMessageBoxButton focused = FocusedMessageBoxButton.Yes, bool topMost = false)
        {
            string focus = focused == FocusedMessageBoxButton.Yes ? "btnYes" : "btnNo";
            return Open(owner, "确认", text, focus, new[] { "btnYes", "是" }, new[] { "btnNo", "否" }) == DialogResult.Yes;
        }

        private static void Show(IWin32Window owner, string caption, string text) => Open(owner, caption, text, "btnOK", new[] { "btnOK", "确定" });

        private static DialogResult Open(IWin32Window owner, string caption, string text, string focus, params string[][] buttons)
        {
            using (var box = new MessageForm(caption, text, buttons))
            {
                box.StartPosition = owner == null ? FormStartPosition.CenterScreen : FormStartPosition.CenterParent;
                box.ActiveControl = box.Controls.Find(focus, true)[0];
                return box.ShowDialog(owner);
            }
        }

        private class MessageForm : FlatForm
        {
            public MessageForm(string caption, string text, params string[][] buttons)
            {
                Name = "OMsgBox";
                Text = caption;
                FormBorderStyle = FormBorderStyle.FixedDialog;
                Font = new Font("Arial", 10F);
                var textSize = TextRenderer.MeasureText(text, Font, new Size(440, 0), TextFormatFlags.WordBreak);
                ClientSize = new Size(Math.Max(300, textSize.Width + 48), textSize.Height + 40 + 48);
                var label = new Label { Name = "lblMessage", Text = text, Dock = DockStyle.Fill, Padding = new Padding(20, 16, 20, 0) };
                var bar = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 48, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(8) };
                for (int i = buttons.Length - 1; i >= 0; i--)
                {
                    var button = new Button { Name = buttons[i][0], Text = buttons[i][1], Size = new Size(75, 28) };
                    button.DialogResult = button.Name == "btnOK" ? DialogResult.OK : button.Name == "btnYes" ? DialogResult.Yes : DialogResult.No;
                    bar.Controls.Add(button);
                }
                Controls.Add(label);
                Controls.Add(bar);
                AcceptButton = (Button)bar.Controls[bar.Controls.Count - 1];
                CancelButton = (Button)bar.Controls[0];
            }
        }
    }
}
