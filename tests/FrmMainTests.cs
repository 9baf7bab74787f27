/*
 * xUnit tests that drive FrmMain the way a user would. Each test opens the form through Ui, calls
 * its private menu and button handlers by name, and answers the modal dialogs they raise in order.
 * It then checks the list rows, the menu check marks, the config.xml beside the executable and the
 * archives produced. The static constructor sets up PATH and the registry once per run. Each test
 * starts with no config.xml and with a temporary source folder, and Dispose frees the opened forms
 * and removes the config and the backup output.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using RAR_To_BackPack;
using Xunit;

/// <summary>
/// 主窗体各项功能的测试，均从 Program 所创建的 FrmMain 开始
/// </summary>
public class FrmMainTests : IDisposable
{
    /// <summary>
    /// Every test shares this one file in the startup folder, so it is deleted before and after
    /// each test, and each start then begins from default settings.
    /// </summary>
    static readonly string ConfigXML = Path.Combine(Application.StartupPath, "config.xml");
    /// <summary>
    /// Every scheme created in these tests points at this folder; it is created per test but never
    /// removed.
    /// </summary>
    readonly string Source = Path.Combine(Path.GetTempPath(), "RARToBackPackSource");
    /// <summary>
    /// Every form a test opens is recorded here, so Dispose can release it even after a failed
    /// assertion.
    /// </summary>
    readonly List<FrmMain> Opened = new List<FrmMain>();
    /// <summary>
    /// BackUp_NoRunsNothing deletes this key and then restores it, which makes the form report that
    /// the archiver is missing.
    /// </summary>
    const string WinRARKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\WinRAR.exe";
    /// <summary>
    /// Dispose deletes only the output folders of these names, so backup tests must use them.
    /// </summary>
    static readonly string[] BackupSchemes = { "BackupTestA", "BackupTestB", "BackupTestC" };

    /// <summary>
    /// WinRAR 替身：stubs/ 放在 PATH 最前，注册表用 stubs/registry 的临时副本
    /// </summary>
    static FrmMainTests()
    {
        // Walks four levels up from the test output directory to reach the stubs folder.
        string Stubs = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs"));
        string Registry = Path.Combine(Path.GetTempPath(), "RARToBackPackRegistry");
        // Each run works on a fresh copy of stubs/registry, so a key deleted by a test never
        // changes the stubs folder itself.
        Ui.Run("rm", "-rf \"" + Registry + "\"");
        Ui.Run("cp", "-r \"" + Stubs + "/registry\" \"" + Registry + "\"");
        // MONO_REGISTRY_PATH redirects the registry to that copy. Putting stubs first on PATH
        // (colon separated) makes its commands win for every process started later.
        Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Registry);
        Environment.SetEnvironmentVariable("PATH", Stubs + ":" + Environment.GetEnvironmentVariable("PATH"));
    }

    public FrmMainTests()
    {
        File.Delete(ConfigXML);
        // CreateDirectory does nothing when the folder already exists.
        Directory.CreateDirectory(Source);
    }

    public void Dispose()
    {
        foreach (FrmMain Frm in Opened) { Frm.Dispose(); }
        File.Delete(ConfigXML);
        // Each named scheme folder is removed recursively, and then the shared parent is removed
        // only if it is empty, so other content under it is left alone.
        foreach (string Name in BackupSchemes) { if (Directory.Exists(Target(Name))) { Directory.Delete(Target(Name), true); } }
        if (Directory.Exists(Target("")) && !Directory.EnumerateFileSystemEntries(Target("")).Any()) { Directory.Delete(Target("")); }
    }

    /// <summary>
    /// The first ready drive's root, then RARToBackPack, then the name; Target("") is the parent
    /// folder. For example, if the first ready root is /, Target("BackupTestA") is
    /// /RARToBackPack/BackupTestA.
    /// </summary>
    static string Target(string Name) { return Path.Combine(DriveInfo.GetDrives().First(d => d.IsReady).Name, "RARToBackPack", Name); }

    /// <summary>等待方案的唯一一个压缩包写完，返回 7z 用密码列出的内容</summary>
    static string Archive(string Name, string Password)
    {
        // The archive can appear after the handler returns, so this polls every 100 ms up to 600
        // times, about 60 seconds. After a timeout the next line throws, because the folder is
        // missing or empty.
        for (int i = 0; i < 600 && !(Directory.Exists(Target(Name)) && Directory.GetFiles(Target(Name), "*.rar").Length > 0); i++) { Thread.Sleep(100); }
        // Single() requires exactly one file in the folder. The password sits inside quotes after
        // -p, so callers escape embedded quotes themselves.
        return Ui.Run("7z", "l \"-p" + Password + "\" \"" + Directory.GetFiles(Target(Name)).Single() + "\"");
    }

    FrmMain Start()
    {
        FrmMain Frm = Ui.Start();
        Opened.Add(Frm);
        return Frm;
    }

    static ListView List(FrmMain Frm) { return Ui.Get<ListView>(Frm, "listView1"); }

    static string[] Row(FrmMain Frm, int Index)
    {
        // Gives the subitem texts in column order: name, source folder, password, the two yes/no
        // options and the compression mode.
        return List(Frm).Items[Index].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray();
    }

    static bool Checked(FrmMain Frm, string Item) { return Ui.Get<ToolStripMenuItem>(Frm, Item).Checked; }

    /// <summary>新建方案并选中它</summary>
    FrmMain WithScheme(string Name)
    {
        FrmMain Frm = Start();
        // Answers the name prompt and then the folder browser; the new row is appended at the end.
        Ui.Click(Frm, "新建ToolStripMenuItem_Click", Ui.Type(Name), Ui.Folder(Source));
        // The edit handlers act on the selected row, so the new scheme is selected to be their
        // target.
        List(Frm).Items[List(Frm).Items.Count - 1].Selected = true;
        return Frm;
    }

    [Fact]
    public void Start_ShowsVersionDrivesAndWritesDefaultConfig()
    {
        FrmMain Frm = Start();

        // The title is the program name followed by a major.minor version.
        Assert.Matches(@"^RAR To BackPack \d+\.\d+$", Frm.Text);
        Assert.NotEmpty(Ui.Get<ComboBox>(Frm, "comboBox1").Items);
        // The backup button stays disabled until a drive is chosen.
        Assert.False(Ui.Get<Button>(Frm, "button2").Enabled);
        // Starting with no config file makes the form write one that holds the default settings.
        string Xml = File.ReadAllText(ConfigXML);
        Assert.Contains("<锁定>是</锁定>", Xml);
        Assert.Contains("<压缩方式>标准</压缩方式>", Xml);
    }

    [Fact]
    public void ChooseDrive_ShowsLabelAndSpace_ThenRefreshClearsIt()
    {
        FrmMain Frm = Start();
        ComboBox Drives = Ui.Get<ComboBox>(Frm, "comboBox1");
        int Count = Drives.Items.Count;

        Drives.SelectedIndex = 0;
        Assert.Equal(new DriveInfo(Drives.Text).VolumeLabel, Ui.Get<TextBox>(Frm, "textBox1").Text);
        // Two numbers separated by a slash and ending in G or M, for example 12/100G.
        Assert.Matches(@"^\d+/\d+[GM]$", Ui.Get<TextBox>(Frm, "textBox2").Text);
        Assert.True(Ui.Get<Button>(Frm, "button2").Enabled);

        // Refreshing keeps the same drive count but clears the selection and disables backup
        // again.
        Ui.Click(Frm, "button1_Click");
        Assert.Equal(Count, Drives.Items.Count);
        Assert.Equal(-1, Drives.SelectedIndex);
        Assert.False(Ui.Get<Button>(Frm, "button2").Enabled);
    }

    [Fact]
    public void NewScheme_AddsRowWithDefaults()
    {
        FrmMain Frm = Start();

        // The surrounding spaces are trimmed; the name mixes Chinese, letters and digits.
        List<string> Seen = Ui.Click(Frm, "新建ToolStripMenuItem_Click", Ui.Type(" 文档Docs2 "), Ui.Folder(Source));

        // Seen holds the prompt's title and then the folder browser's title.
        Assert.Equal(new[] { "新备份方案", "Browse For Folder" }, Seen);
        Assert.Equal(new[] { "文档Docs2", Source, "", "是", "是", "标准" }, Row(Frm, 0));
    }

    [Fact]
    public void NewScheme_RefusesBlankDuplicateBadNamesAndCancelledFolder()
    {
        FrmMain Frm = WithScheme("Docs");

        // A blank name ends the flow after the prompt with no error message.
        Assert.Equal(new[] { "新备份方案" }, Ui.Click(Frm, "新建ToolStripMenuItem_Click", Ui.Type("   ")));
        // A rejection shows a message box as the second dialog, answered with OK; index 1 is its
        // text.
        Assert.Equal("方案名在列表中已存在，请重新输入", Ui.Click(Frm, "新建ToolStripMenuItem_Click", Ui.Type("Docs"), Ui.Press(DialogResult.OK))[1]);
        // A leading digit, a space and a hyphen are each refused.
        foreach (string Bad in new[] { "1Docs", "My Docs", "Docs-1" })
        {
            Assert.Equal("方案名只能包含中、英文或数字（首字符不能为数字）", Ui.Click(Frm, "新建ToolStripMenuItem_Click", Ui.Type(Bad), Ui.Press(DialogResult.OK))[1]);
        }
        // Cancelling the folder browser still counts two dialogs but adds no row.
        Assert.Equal(2, Ui.Click(Frm, "新建ToolStripMenuItem_Click", Ui.Type("Music"), Ui.Folder(null)).Count);
        Assert.Equal(new[] { "新备份方案" }, Ui.Click(Frm, "新建ToolStripMenuItem_Click", Ui.Press(DialogResult.Cancel)));

        Assert.Single(List(Frm).Items);
    }

    [Fact]
    public void EditScheme_ChangesColumnsAndMenuChecks()
    {
        FrmMain Frm = WithScheme("Docs");
        string Other = Directory.CreateDirectory(Path.Combine(Source, "Other")).FullName;

        Ui.Click(Frm, "方案名称ToolStripMenuItem_Click", Ui.Type("Papers"));
        Ui.Click(Frm, "设置备份源路径ToolStripMenuItem_Click", Ui.Folder(Other));
        // Spaces inside a password are kept.
        Ui.Click(Frm, "更换ToolStripMenuItem_Click", Ui.Type("pa ss"));
        Ui.Click(Frm, "否ToolStripMenuItem_Click");
        Ui.Click(Frm, "否ToolStripMenuItem1_Click");
        Ui.Click(Frm, "最优ToolStripMenuItem_Click");

        Assert.Equal(new[] { "Papers", Other, "pa ss", "否", "否", "最优" }, Row(Frm, 0));
        // Each setting's menu items act as a radio group: checking one value unchecks its
        // siblings.
        Assert.True(Checked(Frm, "否ToolStripMenuItem") && Checked(Frm, "否ToolStripMenuItem1") && Checked(Frm, "最优ToolStripMenuItem"));
        Assert.False(Checked(Frm, "是ToolStripMenuItem") || Checked(Frm, "是ToolStripMenuItem1") || Checked(Frm, "标准ToolStripMenuItem"));

        Ui.Click(Frm, "是ToolStripMenuItem_Click");
        Ui.Click(Frm, "存储ToolStripMenuItem_Click");
        Assert.True(Checked(Frm, "是ToolStripMenuItem") && Checked(Frm, "存储ToolStripMenuItem"));
        Assert.False(Checked(Frm, "否ToolStripMenuItem") || Checked(Frm, "最优ToolStripMenuItem"));
    }

    [Fact]
    public void EditScheme_RenameChecksFormAndDuplicates_BlankPasswordKeepsOld_ClearEmpties()
    {
        FrmMain Frm = WithScheme("Docs");
        Ui.Click(Frm, "更换ToolStripMenuItem_Click", Ui.Type("secret"));

        Assert.Equal("方案名只能包含中、英文或数字（首字符不能为数字）", Ui.Click(Frm, "方案名称ToolStripMenuItem_Click", Ui.Type("9Docs"), Ui.Press(DialogResult.OK))[1]);
        // A blank rename and a blank password are both ignored, and the previous values stay.
        Ui.Click(Frm, "方案名称ToolStripMenuItem_Click", Ui.Type(" "));
        Ui.Click(Frm, "更换ToolStripMenuItem_Click", Ui.Type("  "));
        Assert.Equal("Docs", Row(Frm, 0)[0]);
        Assert.Equal("secret", Row(Frm, 0)[2]);

        Ui.Click(Frm, "新建ToolStripMenuItem_Click", Ui.Type("Music"), Ui.Folder(Source));
        List(Frm).Items[1].Selected = true;
        // Renaming to another scheme's name is refused, and the row keeps its old name.
        Assert.Equal("方案名在列表中已存在，请重新输入", Ui.Click(Frm, "方案名称ToolStripMenuItem_Click", Ui.Type("Docs"), Ui.Press(DialogResult.OK))[1]);
        Assert.Equal("Music", Row(Frm, 1)[0]);

        List(Frm).Items[0].Selected = true;
        Ui.Click(Frm, "置空ToolStripMenuItem_Click");
        Assert.Equal("", Row(Frm, 0)[2]);
    }

    [Fact]
    public void DefaultSettings_SaveApplyAndReset()
    {
        FrmMain Frm = WithScheme("Docs");
        Ui.Click(Frm, "更换ToolStripMenuItem_Click", Ui.Type("pw"));
        Ui.Click(Frm, "否ToolStripMenuItem_Click");
        Ui.Click(Frm, "否ToolStripMenuItem1_Click");
        Ui.Click(Frm, "快速ToolStripMenuItem_Click");
        // The selected row's password and three settings become the defaults for schemes created
        // later.
        Ui.Click(Frm, "将此配置设为默认配置ToolStripMenuItem_Click");

        Ui.Click(Frm, "新建ToolStripMenuItem_Click", Ui.Type("Music"), Ui.Folder(Source));
        Assert.Equal(new[] { "pw", "否", "否", "快速" }, Row(Frm, 1).Skip(2));

        // Resetting restores the initial defaults; applying them to a row also moves the menu
        // checks back.
        Ui.Click(Frm, "还原默认配置为初始化ToolStripMenuItem_Click");
        List(Frm).Items[1].Selected = true;
        Ui.Click(Frm, "将默认配置应用至此配置ToolStripMenuItem_Click");
        Assert.Equal(new[] { "", "是", "是", "标准" }, Row(Frm, 1).Skip(2));
        Assert.True(Checked(Frm, "是ToolStripMenuItem") && Checked(Frm, "是ToolStripMenuItem1") && Checked(Frm, "标准ToolStripMenuItem"));
        Assert.False(Checked(Frm, "快速ToolStripMenuItem"));
    }

    [Fact]
    public void DeleteScheme_AsksFirst()
    {
        FrmMain Frm = WithScheme("Docs");

        // The question includes the scheme name, and No leaves the row in place.
        Assert.Equal(new[] { "确认删除方案：Docs？" }, Ui.Click(Frm, "删除选中ToolStripMenuItem_Click", Ui.Press(DialogResult.No)));
        Assert.Single(List(Frm).Items);

        Ui.Click(Frm, "删除选中ToolStripMenuItem_Click", Ui.Press(DialogResult.Yes));
        Assert.Empty(List(Frm).Items);
    }

    [Fact]
    public void Settings_AreSavedOnCloseAndReadOnNextStart()
    {
        FrmMain Frm = WithScheme("Docs");
        Ui.Click(Frm, "更换ToolStripMenuItem_Click", Ui.Type("pw"));
        Ui.Click(Frm, "较好ToolStripMenuItem_Click");
        Ui.Click(Frm, "将此配置设为默认配置ToolStripMenuItem_Click");
        // Closing the form writes the schemes and defaults to config.xml; the next start reads
        // both back.
        Frm.Close();

        FrmMain Next = Start();
        Assert.Equal(new[] { "Docs", Source, "pw", "是", "是", "较好" }, Row(Next, 0));
        Ui.Click(Next, "新建ToolStripMenuItem_Click", Ui.Type("Music"), Ui.Folder(Source));
        Assert.Equal("较好", Row(Next, 1)[5]);
    }

    [Fact]
    public void Settings_UnreadableFileWarns_ShortRecordIsSkipped()
    {
        // Truncated XML makes the start show one error box, answered with OK, and the form still
        // opens.
        File.WriteAllText(ConfigXML, "<BackPack><默认配置>");
        FrmMain Frm = null;
        List<string> Seen = Ui.Answer(() => Frm = Start(), Ui.Press(DialogResult.OK));
        Assert.StartsWith("读取[Config]配置文件出错", Seen.Single());
        Assert.True(Frm.Visible);

        // Each scheme is an element named after it, whose text joins fields with the literal
        // SeparatorInformation. A has five fields and is skipped; B has the six a row needs.
        File.WriteAllText(ConfigXML, "<BackPack><默认配置><解压密码/><锁定>否</锁定><自解压>是</自解压><压缩方式>最快</压缩方式></默认配置><用户数据>"
            + "<A>ASeparatorInformation/tmpSeparatorInformationSeparatorInformation是SeparatorInformation是</A>"
            + "<B>BSeparatorInformation/tmpSeparatorInformationSeparatorInformation是SeparatorInformation否SeparatorInformation存储</B>"
            + "</用户数据></BackPack>");
        FrmMain Read = Start();
        Assert.Equal(new[] { "B", "/tmp", "", "是", "否", "存储" }, Row(Read, 0));
        Assert.Single(List(Read).Items);
    }

    [Fact]
    public void BackUp_ArchivesEachCheckedSchemeWithItsPassword()
    {
        File.WriteAllText(Path.Combine(Source, "a.txt"), "one");
        FrmMain Frm = WithScheme(BackupSchemes[0]);
        // A password holding a space and a double quote tests how it is passed on the command
        // line.
        Ui.Click(Frm, "更换ToolStripMenuItem_Click", Ui.Type("pw \"1"));
        Ui.Click(Frm, "新建ToolStripMenuItem_Click", Ui.Type(BackupSchemes[1]), Ui.Folder(Source));
        Ui.Click(Frm, "新建ToolStripMenuItem_Click", Ui.Type(BackupSchemes[2]), Ui.Folder(Source));
        // Only the first two schemes are checked, so the third must produce no folder.
        List(Frm).Items[0].Checked = List(Frm).Items[1].Checked = true;
        // Choosing a drive enables the backup button.
        Ui.Get<ComboBox>(Frm, "comboBox1").SelectedIndex = 0;

        Assert.Equal(new[] { "您共选中了 2 个方案，是否开始备份？" }, Ui.Click(Frm, "button2_Click", Ui.Press(DialogResult.Yes)));

        // The quote reaches 7z escaped as \". A wrong password must not list the file, which shows
        // the archive is encrypted.
        Assert.Contains(" a.txt", Archive(BackupSchemes[0], "pw \\\"1"));
        Assert.DoesNotContain(" a.txt", Ui.Run("7z", "l -pwrong \"" + Directory.GetFiles(Target(BackupSchemes[0])).Single() + "\""));
        // A scheme with no password lists the file under an empty -p.
        Assert.Contains(" a.txt", Archive(BackupSchemes[1], ""));
        Assert.False(Directory.Exists(Target(BackupSchemes[2])));
    }

    [Fact]
    public void BackUp_NoRunsNothing_MissingWinRARSaysSo()
    {
        FrmMain Frm = WithScheme(BackupSchemes[0]);
        List(Frm).Items[0].Checked = true;
        Ui.Get<ComboBox>(Frm, "comboBox1").SelectedIndex = 0;

        Assert.Equal(new[] { "您共选中了 1 个方案，是否开始备份？" }, Ui.Click(Frm, "button2_Click", Ui.Press(DialogResult.No)));
        // Deletes the key from the registry copy; the finally block recreates it with default
        // value winrar so later tests see it again.
        Registry.LocalMachine.DeleteSubKeyTree(WinRARKey);
        try
        {
            Assert.Equal(new[] { "你的计算机没有安装WinRAR，备份无法启动" }, Ui.Click(Frm, "button2_Click", Ui.Press(DialogResult.OK)));
        }
        finally
        {
            Registry.LocalMachine.CreateSubKey(WinRARKey).SetValue("", "winrar");
        }
        // Neither refusal path created an output folder.
        Assert.False(Directory.Exists(Target(BackupSchemes[0])));
    }
}
