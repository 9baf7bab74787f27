/*
 * Keeps a list of backup schemes and runs WinRAR to archive the checked ones onto a chosen drive.
 * Each scheme is a name, a source folder, a password and three WinRAR options. The list view is
 * the only store of schemes while the form is open: its six columns are read by the menu handlers,
 * by FreshcontextMenu to set check marks, by BackPack to build the command line, and by XMLSave.
 * On load, FreshDri fills the drive list and XMLRead restores defaults and schemes from
 * config.xml; closing the form writes them back. Picking a drive is the only step that enables the
 * backup button.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Diagnostics;
using System.Xml;

namespace RAR_To_BackPack
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// 磁盘数据信息结构体
        /// </summary>
        private struct FreshDriversInfomation
        {
            /// <summary>
            /// Four parallel arrays: index i in each describes the i-th ready drive, in the same
            /// order FreshDri added it to comboBox1.
            /// </summary>
            public string[] Name;
            public string[] VolumeLabel;
            public long[] TotalFreeSpace;
            public long[] TotalSize;
        }

        private FreshDriversInfomation FreshDriInfo = new FreshDriversInfomation();      //磁盘数据
        /// <summary>
        /// Absolute path in the program's own folder, so the file is found whatever the working
        /// directory is.
        /// </summary>
        private String ConfigXML = Application.StartupPath + "\\config.xml";             //配置文件路径 
        /// <summary>
        /// Values given to each new scheme and to the apply-defaults command; the lock, SFX and
        /// compression literals must match the strings compared in FreshcontextMenu and BackPack.
        /// </summary>
        private String Default_Password = "";                                            //默认密码
        private String Default_Locked = "是";                                            //默认锁定
        private String Default_SelfEXEBag = "是";                                        //默认自解压压缩包
        private String Default_RARStyle = "标准";                                        //默认RAR压缩方式

        public FrmMain()
        {
            InitializeComponent();
        }

        /// <summary> 
        /// 刷新列表
        /// </summary>
        private void FreshDri()
        {
            // Clearing the items also drops the selection, which is why the backup button is
            // disabled at the end until a drive is picked again.
            comboBox1.Items.Clear();

            DriveInfo[] Drives = DriveInfo.GetDrives();
            int i = 0;

            // The arrays are re-created on each refresh so no entries from an earlier refresh
            // remain.
            FreshDriInfo.Name = new string[100];
            FreshDriInfo.VolumeLabel = new string[100];
            FreshDriInfo.TotalSize = new long[100];
            FreshDriInfo.TotalFreeSpace = new long[100];

            for (int z = 0; z < Drives.Length; z++)
            {
                // Not-ready drives, such as an empty card reader, are skipped because DriveInfo
                // throws IOException when their label or sizes are read.
                if (Drives[z].IsReady)
                {
                    comboBox1.Items.Add(Drives[z].Name);

                    FreshDriInfo.Name[i] = Drives[z].Name;
                    FreshDriInfo.VolumeLabel[i] = Drives[z].VolumeLabel;
                    FreshDriInfo.TotalSize[i] = Drives[z].TotalSize;
                    FreshDriInfo.TotalFreeSpace[i] = Drives[z].TotalFreeSpace;
                    // i counts only ready drives while z counts all of them, so i matches the
                    // combo box index.
                    i++;
                }
            }

            button2.Enabled = false;
        }

        /// <summary>
        /// 刷新右键菜单
        /// 根据选中方案信息刷新菜单状态
        /// </summary>
        private void FreshcontextMenu()
        {
            // MultiSelect is off, so at most one item is selected and SelectedItems[0] is that
            // scheme.
            if (listView1.SelectedItems.Count > 0)
            {
                配置ToolStripMenuItem.Enabled = true;
                将此配置设为默认配置ToolStripMenuItem.Enabled = true;
                删除选中ToolStripMenuItem.Enabled = true;
                打开目录ToolStripMenuItem.Enabled = true;
                将默认配置应用至此配置ToolStripMenuItem.Enabled = true;

                // All marks are cleared first so the previous scheme's marks don't linger; a
                // column value matching no case leaves that group with nothing checked.
                是ToolStripMenuItem.Checked =
                否ToolStripMenuItem.Checked =
                是ToolStripMenuItem1.Checked =
                否ToolStripMenuItem1.Checked =
                存储ToolStripMenuItem.Checked =
                最快ToolStripMenuItem.Checked =
                快速ToolStripMenuItem.Checked =
                标准ToolStripMenuItem.Checked =
                较好ToolStripMenuItem.Checked =
                最优ToolStripMenuItem.Checked = false;

                // Column 3 holds the lock flag, column 4 the SFX flag and column 5 the compression
                // level.
                switch (listView1.SelectedItems[0].SubItems[3].Text)
                {
                    case "是": 是ToolStripMenuItem.Checked = true; break;
                    case "否": 否ToolStripMenuItem.Checked = true; break;
                }

                switch (listView1.SelectedItems[0].SubItems[4].Text)
                {
                    case "是": 是ToolStripMenuItem1.Checked = true; break;
                    case "否": 否ToolStripMenuItem1.Checked = true; break;
                }

                switch (listView1.SelectedItems[0].SubItems[5].Text)
                {
                    // These strings equal the designer Text of the compression items, because the
                    // compression handlers copy that Text into column 5.
                    case "存储": 存储ToolStripMenuItem.Checked = true; break;
                    case "最快": 最快ToolStripMenuItem.Checked = true; break;
                    case "快速": 快速ToolStripMenuItem.Checked = true; break;
                    case "标准": 标准ToolStripMenuItem.Checked = true; break;
                    case "较好": 较好ToolStripMenuItem.Checked = true; break;
                    case "最优": 最优ToolStripMenuItem.Checked = true; break;
                }

            }
            else
            {
                // With no selection the commands that act on one scheme are disabled; New and
                // reset-defaults stay enabled because they need no selection.
                配置ToolStripMenuItem.Enabled = false;
                将此配置设为默认配置ToolStripMenuItem.Enabled = false;
                删除选中ToolStripMenuItem.Enabled = false;
                打开目录ToolStripMenuItem.Enabled = false;
                将默认配置应用至此配置ToolStripMenuItem.Enabled = false;
            }
        }

        /// <summary>
        /// 写配置文件
        /// </summary>
        private void XMLSave()
        {
            // Rewrites the whole file. Encoding.Default is the system ANSI code page; it is named
            // in the XML declaration, which lets XmlDocument.Load in XMLRead decode the file.
            using (XmlTextWriter Writer = new XmlTextWriter(ConfigXML, Encoding.Default))
            {
                Writer.Formatting = Formatting.Indented;
                Writer.WriteStartDocument();
                Writer.WriteStartElement("BackPack");
                {
                    Writer.WriteStartElement("默认配置");
                    {
                        Writer.WriteElementString("解压密码", Default_Password);
                        Writer.WriteElementString("锁定", Default_Locked);
                        Writer.WriteElementString("自解压", Default_SelfEXEBag);
                        Writer.WriteElementString("压缩方式", Default_RARStyle);
                    }
                    Writer.WriteEndElement();

                    Writer.WriteStartElement("用户数据");
                    {
                        for (int i = 0; i < listView1.Items.Count; i++)
                        {
                            // One element per scheme, named after the scheme, whose text is the
                            // six columns joined by the separator word. For example Docs, D:\Docs,
                            // empty password, 是, 是, 标准 gives
                            // DocsSeparatorInformationD:\DocsSeparatorInformationSeparatorInformation是SeparatorInformation是SeparatorInformation标准;
                            // the empty password leaves two separators adjacent, so splitting
                            // still yields six fields. Using the name as an element name depends
                            // on the name rule in the create and rename handlers.
                            Writer.WriteElementString(listView1.Items[i].SubItems[0].Text, listView1.Items[i].SubItems[0].Text +
                            "SeparatorInformation" + listView1.Items[i].SubItems[1].Text +
                            "SeparatorInformation" + listView1.Items[i].SubItems[2].Text +
                            "SeparatorInformation" + listView1.Items[i].SubItems[3].Text +
                            "SeparatorInformation" + listView1.Items[i].SubItems[4].Text +
                            "SeparatorInformation" + listView1.Items[i].SubItems[5].Text);
                        }
                    }
                    Writer.WriteEndElement();
                }
                Writer.WriteEndElement();
                Writer.Close();
            }
        }

        /// <summary>
        /// 读取配置文件
        /// </summary>
        private void XMLRead()
        {
            // On first run this writes a file holding the current defaults and the still empty
            // list.
            if (!File.Exists(ConfigXML))
            {
                XMLSave(); //写配置文件
            }
            else
            {
                listView1.Items.Clear();

                try
                {
                    XmlDocument myXmlDocument = new XmlDocument();
                    myXmlDocument.Load(ConfigXML);
                    XmlNode Node;

                    // A missing node leaves Node null and throws at InnerText; the outer catch
                    // then reports it, defaults read before that point keep their new values, and
                    // no schemes are loaded.
                    Node = myXmlDocument.SelectSingleNode("BackPack/默认配置/解压密码");
                    Default_Password = Node.InnerText;
                    Node = myXmlDocument.SelectSingleNode("BackPack/默认配置/锁定");
                    Default_Locked = Node.InnerText;
                    Node = myXmlDocument.SelectSingleNode("BackPack/默认配置/自解压");
                    Default_SelfEXEBag = Node.InnerText;
                    Node = myXmlDocument.SelectSingleNode("BackPack/默认配置/压缩方式");
                    Default_RARStyle = Node.InnerText;

                    // The element names are ignored here; each scheme's name comes from field 0 of
                    // its text.
                    for (int i = 0; i < myXmlDocument.SelectSingleNode("BackPack/用户数据").ChildNodes.Count; i++)
                    {
                        try
                        {
                            String readcontent = myXmlDocument.SelectSingleNode("BackPack/用户数据").ChildNodes[i].InnerText;
                            String splitmark = "SeparatorInformation";
                            string[] result = Regex.Split(readcontent, splitmark, RegexOptions.IgnoreCase);       //正则分割

                            // A record that does not split into exactly six parts is dropped
                            // without a message.
                            if (result.Length == 6)
                            {
                                listView1.Items.Add(new ListViewItem(result));
                                FreshcontextMenu();
                            }
                        }
                        catch
                        {
                            //单独方案读取出错将继续读取，此处不捕获异常
                        }
                    }
                }
                catch (Exception ex)
                {
                    // After this message the form keeps working, and on exit XMLSave writes the
                    // file again from whatever the list then holds.
                    MessageBox.Show("读取[Config]配置文件出错" + Environment.NewLine + ex.Message + Environment.NewLine + "提示:删除该文件,程序将重建XML文档,可能会修复问题,但您保存的设置也将丢失", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// 检查WinRAR注册表
        /// </summary>
        /// <returns></returns>
        private Boolean WinrarExists()
        {
            // WinRAR is looked up under the App Paths key in HKLM, whose default value ("") holds
            // its path; only a non-empty string is required, the file itself is not checked.
            using (RegistryKey WinrarKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\WinRAR.exe"))
            {
                if (WinrarKey == null || WinrarKey.GetValue("") == null) { return false; }
                return !string.IsNullOrEmpty(WinrarKey.GetValue("").ToString());
            }
        }

        /// <summary>
        /// 备份方案
        /// </summary>
        private void BackPack()
        {
            if (!WinrarExists()) { MessageBox.Show("你的计算机没有安装WinRAR，备份无法启动", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error); return; }

            int i, count=0;
            // Counts items whose check boxes are ticked, which is independent of the selected row.
            for (i = 0; i < listView1.Items.Count; i++) { if (listView1.Items[i].Checked) { count++; } }

            // No is the default button; with a count of 0 a Yes leads to a loop that starts
            // nothing.
            DialogResult result = MessageBox.Show("您共选中了 " + count + " 个方案，是否开始备份？", "询问", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (result == DialogResult.Yes)
            {
                for (i = 0; i < listView1.Items.Count; i++)
                {
                    if (listView1.Items[i].Checked)
                    {
                        // comboBox1.Text is a drive root, so a drive D:\ and a scheme Docs give
                        // D:\RARToBackPack\Docs\; CreateDirectory also creates the missing parent
                        // folder.
                        String savepath = comboBox1.Text + "RARToBackPack\\" + listView1.Items[i].Text + "\\";                                       //文件夹路径
                        if (!Directory.Exists(savepath)) { Directory.CreateDirectory(savepath); }                                                   //创建文件夹

                        // WinRAR's "a" command adds files to an archive.
                        String rarcommand = " a";                                                                                                   //rar指令
                        // -hp encrypts file data and headers with the password; double quotes
                        // inside the password are escaped with a backslash.
                        if (listView1.Items[i].SubItems[2].Text != string.Empty) { rarcommand = rarcommand + " -hp\"" + listView1.Items[i].SubItems[2].Text.Replace("\"", "\\\"") + "\""; } //rar密码
                        // -k locks the archive; only the exact text 是 turns it on.
                        if (listView1.Items[i].SubItems[3].Text == "是") { rarcommand = rarcommand + " -k"; }                                       //rar锁定
                        // -sfx makes a self-extracting archive.
                        if (listView1.Items[i].SubItems[4].Text == "是") { rarcommand = rarcommand + " -sfx"; }                                     //rar自解压
                        // 存储 through 最优 map to -m0 through -m5; a value matching no case adds no
                        // -m switch, so WinRAR's own default applies.
                        switch (listView1.Items[i].SubItems[5].Text)                                                                                //rar压缩方式
                        {
                            case "存储": rarcommand = rarcommand + " -m0"; break;
                            case "最快": rarcommand = rarcommand + " -m1"; break;
                            case "快速": rarcommand = rarcommand + " -m2"; break;
                            case "标准": rarcommand = rarcommand + " -m3"; break;
                            case "较好": rarcommand = rarcommand + " -m4"; break;
                            case "最优": rarcommand = rarcommand + " -m5"; break;
                        }
                        // -ep1 excludes the base folder from stored paths and -v4G splits the
                        // archive into volumes of 4G; the name is the local time in the form
                        // yyyy-MM-dd HHmmss with a .rar extension.
                        rarcommand = rarcommand + " -ep1 -v4G \"" + savepath + DateTime.Now.ToString("yyyy-MM-dd HHmmss") + ".rar\" \"" + listView1.Items[i].SubItems[1].Text + "\"";  //最终rar命令

                        // Process.Start uses shell execution, which finds "winrar" through the
                        // same App Paths entry; it returns without waiting, so several checked
                        // schemes run WinRAR at once and no result is reported back.
                        Process.Start("winrar", rarcommand);
                    }
                }
            }
        }

        /// <summary>
        /// 初始化
        /// </summary>
        private void FrmMain_Load(object sender, EventArgs e)
        {
            this.Text = this.Text + " " + Application.ProductVersion.Substring(0, Application.ProductVersion.LastIndexOf("."));
            // Fills the drive list first; XMLRead then fills the scheme list, and the two do not
            // depend on each other.
            FreshDri();
            XMLRead();
        }

        /// <summary>
        /// 刷新硬盘列表
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            FreshDri();
        }

        /// <summary>
        /// 选中某一个盘符后
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex lines up with the FreshDriInfo arrays only because FreshDri adds to
            // the combo box and the arrays in the same order, skipping the same not-ready drives.
            // The arrays hold 100 slots, so more than 100 ready drives would overflow them.
            // Sizes are first floored to MB. If free space is at least 1024 MB, both values are
            // shown in GB. For example, 150000 MB free of 476000 MB shows "146/464G". The unit
            // follows the free space only, so a nearly full large disk shows both values in M.
            Int64 FreeSpace = FreshDriInfo.TotalFreeSpace[comboBox1.SelectedIndex] / 1024 / 1024;
            Int64 TotalSpace = FreshDriInfo.TotalSize[comboBox1.SelectedIndex] / 1024 / 1024;

            bool IsGByte = FreeSpace / 1024 > 0;
            if (IsGByte) { FreeSpace = FreeSpace / 1024; TotalSpace = TotalSpace / 1024; }

            textBox1.Text = FreshDriInfo.VolumeLabel[comboBox1.SelectedIndex];
            textBox2.Text = FreeSpace + "/" + TotalSpace;
            textBox2.Text = textBox2.Text + (IsGByte ? "G" : "M");

            button2.Enabled = true;
        }

        /// <summary>
        /// 新建方案
        /// </summary>
        private void 新建ToolStripMenuItem_Click(object sender, EventArgs e)
        {      
            // Creates a scheme from a name prompt and a folder dialog.
            string SchemeName = Welsario.InputBox.ShowInputBox("新备份方案", "请输入新方案名称：");

            // A blank or all-space input creates nothing.
            if (SchemeName.Trim() != string.Empty)
            {
                Boolean IsSame = false;
                for (int i = 0; i < listView1.Items.Count; i++)
                {
                    // The comparison is exact and case-sensitive against the trimmed input.
                    if (listView1.Items[i].Text == SchemeName.Trim()) { IsSame = true; break; }
                }

                if (IsSame) { MessageBox.Show("方案名在列表中已存在，请重新输入", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }   //方案名重复
                Regex reg = new Regex("^[a-zA-Z\u4e00-\u9fa5][0-9a-zA-Z\u4e00-\u9fa5]*$"); //方案名必须为英文、中文开头，可含有中英文和数字，不能有空格
                if (!reg.IsMatch(SchemeName.Trim())) { MessageBox.Show("方案名只能包含中、英文或数字（首字符不能为数字）", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }

                FolderBrowserDialog FolderDialog = new FolderBrowserDialog();
                // The dialog result is not checked; an empty SelectedPath is treated as a cancel.
                FolderDialog.ShowDialog();
                if (FolderDialog.SelectedPath.Length > 0)
                {
                    // The new scheme takes the current defaults for password, lock, SFX and
                    // compression.
                    ListViewItem lvi = new ListViewItem(new String[] { SchemeName.Trim(), FolderDialog.SelectedPath, Default_Password, Default_Locked, Default_SelfEXEBag, Default_RARStyle });
                    listView1.Items.Add(lvi);
                    FreshcontextMenu();
                }
            }
        }

        /// <summary>
        /// 方案更名
        /// </summary>
        private void 方案名称ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count > 0)
            {
                // The prompt title shows the current name.
                string SchemeName = Welsario.InputBox.ShowInputBox("修改方案：" + listView1.SelectedItems[0].SubItems[0].Text, "请输入新方案名称：");
                if (SchemeName.Trim() != string.Empty)
                {
                    // Another scheme's name is refused, as in the create handler, so no two schemes
                    // share one target folder. Keeping the selected scheme's own name is allowed.
                    for (int i = 0; i < listView1.Items.Count; i++)
                    {
                        if (listView1.Items[i] != listView1.SelectedItems[0] && listView1.Items[i].Text == SchemeName.Trim()) { MessageBox.Show("方案名在列表中已存在，请重新输入", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }   //方案名重复
                    }
                    Regex reg = new Regex("^[a-zA-Z\u4e00-\u9fa5][0-9a-zA-Z\u4e00-\u9fa5]*$");
                    if (!reg.IsMatch(SchemeName.Trim())) { MessageBox.Show("方案名只能包含中、英文或数字（首字符不能为数字）", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }

                    // Later backups go to the folder of the new name; nothing here moves folders
                    // already made under the old name.
                    listView1.SelectedItems[0].SubItems[0].Text = SchemeName.Trim();
                    FreshcontextMenu();
                }
            }
        }

        /// <summary>
        /// 设置备份源路径
        /// </summary>
        private void 设置备份源路径ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count > 0)
            {
                FolderBrowserDialog FolderDialog = new FolderBrowserDialog();
                FolderDialog.ShowDialog();

                if (FolderDialog.SelectedPath.Length > 0)
                {
                    // Only the path is changed; the name, and so the target folder, stays the
                    // same.
                    listView1.SelectedItems[0].SubItems[1].Text = FolderDialog.SelectedPath;
                    FreshcontextMenu();
                }
            }
        }

        /// <summary>
        /// 设置解压密码
        /// </summary>
        private void 更换ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count > 0)
            {
                // The prompt title shows the current password; blank input leaves it unchanged,
                // and clearing it is done by the separate clear command.
                string NewPassword = Welsario.InputBox.ShowInputBox("修改密码：" + listView1.SelectedItems[0].SubItems[2].Text, "请输入新密码：");
                if (NewPassword.Trim() != string.Empty)
                {
                    // XMLRead splits each record on the separator word in any case, so a password
                    // holding it would drop the scheme at the next start.
                    if (Regex.IsMatch(NewPassword, "SeparatorInformation", RegexOptions.IgnoreCase)) { MessageBox.Show("解压密码不能包含 SeparatorInformation", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
                    // The password is stored trimmed, so leading and trailing spaces never reach
                    // the -hp switch.
                    listView1.SelectedItems[0].SubItems[2].Text = NewPassword.Trim();
                    FreshcontextMenu();
                }
            }
        }

        /// <summary>
        /// 清除解压密码
        /// </summary>
        private void 置空ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count > 0)
            {
                // An empty password makes BackPack leave out the -hp switch.
                listView1.SelectedItems[0].SubItems[2].Text = "";
                FreshcontextMenu();
            }
        }

        /// <summary>
        /// 锁定：是
        /// </summary>
        private void 是ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count > 0)
            {
                // BackPack adds -k only for this exact text.
                listView1.SelectedItems[0].SubItems[3].Text = "是";
                FreshcontextMenu();
            }
        }

        /// <summary>
        /// 锁定：否
        /// </summary>
        private void 否ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count > 0)
            {
                // Any text other than 是 means no -k switch.
                listView1.SelectedItems[0].SubItems[3].Text = "否";
                FreshcontextMenu();
            }
        }

        /// <summary>
        /// 自解压模式：是
        /// </summary>
        private void 是ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count > 0)
            {
                // BackPack adds -sfx only for this exact text.
                listView1.SelectedItems[0].SubItems[4].Text = "是";
                FreshcontextMenu();
            }
        }

        /// <summary>
        /// 自解压模式：否
        /// </summary>
        private void 否ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count > 0)
            {
                listView1.SelectedItems[0].SubItems[4].Text = "否";
                FreshcontextMenu();
            }
        }

        /// <summary>
        /// 压缩方式：存储
        /// </summary>
        private void 存储ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count > 0)
            {
                // Copies the menu item's Text, so the designer Text must stay equal to the strings
                // in FreshcontextMenu and BackPack.
                listView1.SelectedItems[0].SubItems[5].Text = 存储ToolStripMenuItem.Text;
                FreshcontextMenu();
            }
        }

        /// <summary>
        /// 压缩方式：最快
        /// </summary>
        private void 最快ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count > 0)
            {
                listView1.SelectedItems[0].SubItems[5].Text = 最快ToolStripMenuItem.Text;
                FreshcontextMenu();
            }

        }

        /// <summary>
        /// 压缩方式：快速
        /// </summary>
        private void 快速ToolStripMenuItem_Click(object sender, EventArgs e)
        {if (listView1.SelectedItems.Count > 0)
            {
                listView1.SelectedItems[0].SubItems[5].Text = 快速ToolStripMenuItem.Text;
                FreshcontextMenu();
            }
        }

        /// <summary>
        /// 压缩方式：标准
        /// </summary>
        private void 标准ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count > 0)
            {
                listView1.SelectedItems[0].SubItems[5].Text = 标准ToolStripMenuItem.Text;
                FreshcontextMenu();
            }
        }

        /// <summary>
        /// 压缩方式：较好
        /// </summary>
        private void 较好ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count > 0)
            {
                listView1.SelectedItems[0].SubItems[5].Text = 较好ToolStripMenuItem.Text;
                FreshcontextMenu();
            }
        }

        /// <summary>
        /// 压缩方式：最优
        /// </summary>
        private void 最优ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count > 0)
            {
                listView1.SelectedItems[0].SubItems[5].Text = 最优ToolStripMenuItem.Text;
                FreshcontextMenu();
            }
        }

        /// <summary>
        /// 列表中某方案选择发生变化
        /// 刷新右键菜单
        /// </summary>
        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs on each selection change, including when the selection is lost, to keep the
            // menu's enabled state and marks in step.
            FreshcontextMenu();
        }

        /// <summary>
        /// 将此配置设为默认配置
        /// </summary>
        private void 将此配置设为默认配置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count > 0)
            {
                // Defaults change in memory only; they reach config.xml when XMLSave runs on
                // close, and new schemes get them at once.
                Default_Password = listView1.SelectedItems[0].SubItems[2].Text;
                Default_Locked = listView1.SelectedItems[0].SubItems[3].Text;
                Default_SelfEXEBag = listView1.SelectedItems[0].SubItems[4].Text;
                Default_RARStyle = listView1.SelectedItems[0].SubItems[5].Text;
            }
        }

        /// <summary>
        /// 还原默认配置为初始化
        /// </summary>
        private void 还原默认配置为初始化ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The same values as the field initializers.
            Default_Password = "";
            Default_Locked = "是";
            Default_SelfEXEBag = "是";
            Default_RARStyle = "标准";
        }
        
        /// <summary>
        /// 删除选中方案
        /// </summary>
        private void 删除选中ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count > 0)
            {
                DialogResult result = MessageBox.Show("确认删除方案：" + listView1.SelectedItems[0].SubItems[0].Text + "？", "询问", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (result == DialogResult.Yes)
                {
                    // Removes the scheme from the list only; archives already under RARToBackPack
                    // stay on disk, and the scheme leaves config.xml at the next save.
                    listView1.SelectedItems[0].Remove();
                }
            }
        }

        /// <summary>
        /// 开始备份
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            // The button is enabled only after a drive is chosen, so comboBox1.Text holds a drive
            // root here.
            BackPack();
        }

        /// <summary>
        /// 程序结束
        /// 写入配置文件
        /// </summary>
        private void FrmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saving on close is the only point where scheme and default edits are written to
            // config.xml.
            XMLSave();
        }

        /// <summary>
        /// 打开备份源目录
        /// </summary>
        private void 打开目录ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count > 0)
            {
                // With shell execution a folder path is opened in the file browser.
                Process.Start(listView1.SelectedItems[0].SubItems[1].Text);
            }
        }

        /// <summary>
        /// 将默认配置应用至此配置
        /// </summary>
        private void 将默认配置应用至此配置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count > 0)
            {
                // Overwrites the four option columns but keeps the name and source path.
                listView1.SelectedItems[0].SubItems[2].Text = Default_Password;
                listView1.SelectedItems[0].SubItems[3].Text = Default_Locked;
                listView1.SelectedItems[0].SubItems[4].Text = Default_SelfEXEBag;
                listView1.SelectedItems[0].SubItems[5].Text = Default_RARStyle;
                FreshcontextMenu();
            }
        }
    }
}
