/*
 * Reflection helpers that drive FrmMain in tests. They read private fields, call private event
 * handlers with a null sender and run external commands. Modal dialogs are answered from a Windows
 * Forms timer that ticks inside the dialog's message loop, with Action<Form> answers used in the
 * order the dialogs appear.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using RAR_To_BackPack;

/// <summary>
/// 测试助手：启动主窗体，调用私有控件和事件，并按顺序应答模态对话框
/// </summary>
static class Ui
{
    const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;

    public static FrmMain Start()
    {
        FrmMain Frm = new FrmMain();
        // Show returns at once, so the test keeps running with the form open.
        Frm.Show();
        return Frm;
    }

    /// <summary>运行命令并返回其输出</summary>
    public static string Run(string File, string Arguments)
    {
        // Input is redirected and closed at once, so a command that reads input sees end of input.
        ProcessStartInfo Info = new ProcessStartInfo(File, Arguments) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardInput = true };
        using (Process Command = Process.Start(Info))
        {
            Command.StandardInput.Close();
            // All output is read before WaitForExit, so a full output pipe cannot block the child.
            string Output = Command.StandardOutput.ReadToEnd();
            Command.WaitForExit();
            return Output;
        }
    }

    public static T Get<T>(object Target, string Name)
    {
        // Throws NullReferenceException when no private instance field has that name.
        return (T)Target.GetType().GetField(Name, Private).GetValue(Target);
    }

    /// <summary>
    /// 调用处理程序，依次用 Answers 应答弹出的对话框；返回每个对话框的提示文字
    /// </summary>
    public static List<string> Click(FrmMain Frm, string Handler, params Action<Form>[] Answers)
    {
        // Invoke wraps an exception from the handler in TargetInvocationException.
        return Answer(() => typeof(FrmMain).GetMethod(Handler, Private).Invoke(Frm, new object[] { null, EventArgs.Empty }), Answers);
    }

    /// <summary>
    /// 执行 Act，依次用 Answers 应答弹出的模态对话框；返回每个对话框的提示文字
    /// 多出的对话框以取消关闭，并记为 "unexpected"
    /// </summary>
    public static List<string> Answer(Action Act, params Action<Form>[] Answers)
    {
        List<string> Seen = new List<string>();
        // This timer ticks on the UI thread, and ShowDialog's message loop keeps dispatching its
        // ticks. That lets it answer a dialog while Act is blocked waiting on it.
        Timer Answerer = new Timer { Interval = 50 };
        Answerer.Tick += (s, e) =>
        {
            // Iterates over a copy, because answering can close a form and change OpenForms during
            // the loop.
            foreach (Form Dialog in new ArrayList(Application.OpenForms))
            {
                if (!Dialog.Visible || !Dialog.Modal) { continue; }
                // Message boxes keep their text in this private field; other dialogs report their
                // title instead.
                FieldInfo Text = Dialog.GetType().GetField("msgbox_text", Private);
                Seen.Add(Seen.Count < Answers.Length ? (Text != null ? (string)Text.GetValue(Dialog) : Dialog.Text) : "unexpected");
                // The nth dialog, counting from 1, gets Answers[n-1]. Once the answers run out, a
                // dialog is logged as unexpected and cancelled.
                if (Seen.Count <= Answers.Length) { Answers[Seen.Count - 1](Dialog); }
                else { Dialog.DialogResult = DialogResult.Cancel; }
            }
        };
        Answerer.Start();
        try
        {
            Act();
        }
        finally
        {
            // Disposing stops the timer, so dialogs shown after Act returns go unanswered.
            Answerer.Dispose();
        }
        return Seen;
    }

    /// <summary>InputBox：输入文字后按确定</summary>
    public static Action<Form> Type(string Text)
    {
        return Dialog =>
        {
            // Every TextBox directly on the form gets the text.
            foreach (Control c in Dialog.Controls) { if (c is TextBox) { c.Text = Text; } }
            Dialog.DialogResult = DialogResult.OK;
        };
    }

    /// <summary>消息框或 InputBox：按下某个按钮</summary>
    public static Action<Form> Press(DialogResult Result)
    {
        return Dialog => Dialog.DialogResult = Result;
    }

    /// <summary>Mono 的 FolderBrowserDialog：选定文件夹后按确定，null 则取消</summary>
    public static Action<Form> Folder(string Path)
    {
        return Dialog =>
        {
            // The visible form is the folder browser's window; its private owner field leads back
            // to the FolderBrowserDialog that holds the OK and Cancel buttons.
            FolderBrowserDialog Owner = Get<FolderBrowserDialog>(Dialog, "owner");
            if (Path == null) { Get<Button>(Owner, "cancelButton").PerformClick(); return; }
            Owner.SelectedPath = Path;
            Get<Button>(Owner, "okButton").PerformClick();
        };
    }
}
