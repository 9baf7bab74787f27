/*
 * Builds a fixed-size modal form in code with a prompt label, one text box and OK and Cancel
 * buttons, shows it centred on screen, and hands back the typed text only when the dialog ends
 * with OK.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Welsario
{
    /// <summary>
    /// 输入对话框
    /// </summary>
    public static class InputBox
    {
        /// <summary>
        /// 显示输入对话框
        /// 确定返回输入的文字，取消或关闭返回空字符串
        /// </summary>
        public static string ShowInputBox(string title, string prompt)
        {
            // The using block disposes the form and its controls once the method returns; the
            // return expression reads the text box before that happens.
            using (Form FrmInput = new Form())
            {
                Label label1 = new Label();
                TextBox textBox1 = new TextBox();
                Button button1 = new Button();
                Button button2 = new Button();

                label1.Text = prompt;
                label1.SetBounds(12, 12, 260, 16);
                textBox1.SetBounds(12, 34, 260, 21);
                button1.Text = "确定";
                // Giving each button a DialogResult makes a click close the modal form with that
                // result, so no click handlers are needed.
                button1.DialogResult = DialogResult.OK;
                button1.SetBounds(116, 66, 75, 23);
                button2.Text = "取消";
                button2.DialogResult = DialogResult.Cancel;
                button2.SetBounds(197, 66, 75, 23);

                FrmInput.Text = title;
                // 284 is 12 + 260 + 12, a 12-pixel margin around the 260-wide controls; the
                // buttons end at 66 + 23 = 89, which leaves 12 pixels below them.
                FrmInput.ClientSize = new Size(284, 101);
                FrmInput.FormBorderStyle = FormBorderStyle.FixedDialog;
                FrmInput.StartPosition = FormStartPosition.CenterScreen;
                FrmInput.MinimizeBox = false;
                FrmInput.MaximizeBox = false;
                FrmInput.Controls.AddRange(new Control[] { label1, textBox1, button1, button2 });
                // These two properties make Enter act as OK and Esc act as Cancel.
                FrmInput.AcceptButton = button1;
                FrmInput.CancelButton = button2;

                // Every result other than OK, including closing from the title bar, yields an
                // empty string. A caller therefore cannot tell a cancel from an OK pressed with an
                // empty box.
                return FrmInput.ShowDialog() == DialogResult.OK ? textBox1.Text : string.Empty;
            }
        }
    }
}
