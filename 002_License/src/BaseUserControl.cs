/*
 * Provides the base for document editing controls. It offers virtual hooks for showing, saving,
 * printing, exporting, sealing and moving between steps, which subclasses override; the defaults
 * either do nothing or show a notice that the document does not support the action. Static helpers
 * fill an Excel or Word template from the 模板 folder under the startup path with encoded strings,
 * then print it or save it to the desktop; the export paths first check the current user's export
 * right. Other helpers fill context menus from SysConfigInfo tables and enum values, and
 * InitControls locks the editors and clears the CanEdit flag.
 */
using System;
using System.Windows.Forms;
using BLL;
using Common;
using System.IO;
using Microsoft.Office.Core;
using System.Data;
using _Excel = Microsoft.Office.Interop.Excel;
using _Word = Microsoft.Office.Interop.Word;

namespace License
{
    /// <summary>
    /// 基本用户控件
    /// </summary>
    public partial class BaseUserControl : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// 强制执法标志
        /// </summary>
        public int iEnforcement;
        /// <summary>
        /// 是否可以编辑
        /// </summary>
        private bool bEnabled = true;

        public BaseUserControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 是否可以编辑
        /// </summary>
        public bool CanEdit
        {
            get { return this.bEnabled; }
            set { this.bEnabled = value; }
        }

        /// <summary>
        /// 禁用控件
        /// </summary>
        public virtual void InitControls()
        {
            // Only direct children are checked, plus the controls two levels under a TabControl
            // (the children of each tab page); editors inside other containers such as panels stay
            // enabled.
            foreach (Control c in this.Controls)
            {
                Type t = c.GetType();
                // The match is on the exact runtime type, so a class derived from one of these
                // editors is not disabled. Labels, buttons and any other control types are left as
                // they are.
                if (t == typeof(baseTextBox) || t == typeof(baseComboBox) || t == typeof(baseRichTextBox) || t == typeof(DateTimePicker) || t == typeof(NumericUpDown))
                    c.Enabled = false;
                else if (t == typeof(TabControl))
                {
                    foreach (Control tpc in c.Controls)
                    {
                        foreach (Control tpc2 in tpc.Controls)
                        {
                            Type t2 = tpc2.GetType();
                            if (t2 == typeof(baseTextBox) || t2 == typeof(baseComboBox) || t2 == typeof(baseRichTextBox) || t2 == typeof(DateTimePicker) || t2 == typeof(NumericUpDown))
                                tpc2.Enabled = false;
                        }
                    }
                }
            }
            // After this CanEdit reads false; InitControls itself never re-enables the editors.
            this.bEnabled = false;
        }

        /// <summary>
        /// 禁用模板内容编辑控件
        /// </summary>
        public virtual void InitTemplateControls()
        { }

        /// <summary>
        /// 绑定数据源
        /// </summary>
        public virtual void ShowData()
        { }

        /// <summary>
        /// 显示模板内容
        /// </summary>
        public virtual void ShowTemplateData(int CaseReasonID)
        { }

        /// <summary>
        /// 保存数据
        /// </summary>
        public virtual void SaveData()
        { }

        /// <summary>
        /// 保存模板内容
        /// </summary>
        public virtual void SaveTemplateData(int CaseReasonID)
        { }

        /// <summary>
        /// 导出文书
        /// </summary>
        public virtual void SaveAs()
        {
            // This is the default for document types that cannot be exported; a subclass that
            // supports export overrides it.
            MessageBox.Show("当前文书不支持导出为Office文档！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Information);
        }

        /// <summary>
        /// 打印文书
        /// </summary>
        public virtual void PrintWithTemplate()
        {
            // Default for documents without template printing; the notice sends the user to
            // standard printing instead.
            MessageBox.Show("当前文书不支持套打，请点击“打印”按钮进行标准打印输出！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// 打印文书
        /// </summary>
        public virtual void PrintOnBlankPaper()
        {
            // Default for documents without plain printing; the notice sends the user to template
            // printing instead, the reverse of PrintWithTemplate.
            MessageBox.Show("当前文书不支持直接打印，请点击“套打”按钮进行套打输出！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// 打印文书
        /// </summary>
        public virtual void PrintPage1()
        { }

        /// <summary>
        /// 打印文书
        /// </summary>
        public virtual void PrintPage2()
        { }

        /// <summary>
        /// 查看上一个环节
        /// </summary>
        public virtual void GotoPriorStep()
        { }

        /// <summary>
        /// 查看下一个环节
        /// </summary>
        public virtual void GotoNextStep()
        { }

        /// <summary>
        /// 盖章
        /// </summary>
        public virtual void Seal()
        {
            // Default for internal documents; only subclasses that override this can be sealed.
            MessageBox.Show("当前文书不是对外文书，不支持盖章！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }


        /// <summary>
        /// 打印Word文档
        /// </summary>
        public static void PrintWord(string strTemplateName, string[] strData)
        {
            // An empty destination path tells the private overload to print instead of saving.
            PrintWord(strTemplateName, "", strData);
        }

        /// <summary>
        /// 保存为Word文档
        /// </summary>
        public static void SaveAsWord(string strTemplateName, string[] strData)
        {
            // Only the first entry of _currentUserRight is consulted. Without the export right the
            // method returns before any template is opened.
            if (!SysConfigInfo._currentUserRight[0].文书导出权限)
            {
                MessageBox.Show("你没有文书导出权限，请联系系统管理员！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The copy goes to the desktop under the template's own file name. The success notice
            // appears only when the fill and save returned true, because failures have already
            // shown their own message.
            if (PrintWord(strTemplateName, Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + @"\" + strTemplateName, strData))
                MessageBox.Show("已导出到桌面！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// 打印Excel文档
        /// </summary>
        public static void PrintExcel(string strTemplateName, string[] strData)
        {
            // As with PrintWord, the empty destination selects printing.
            PrintExcel(strTemplateName, "", strData);
        }

        /// <summary>
        /// 保存为Excel文档
        /// </summary>
        public static void SaveAsExcel(string strTemplateName, string[] strData)
        {
            // The same export-right check as SaveAsWord, on the first entry of _currentUserRight.
            if (!SysConfigInfo._currentUserRight[0].文书导出权限)
            {
                MessageBox.Show("你没有文书导出权限，请联系系统管理员！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The workbook is saved to the desktop under the template's file name; the notice
            // follows only a true result.
            if (PrintExcel(strTemplateName, Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + @"\" + strTemplateName, strData))
                MessageBox.Show("已导出到桌面！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// 打印文书
        /// </summary>
        private static bool PrintExcel(string strTemplateName, string strDestFile, string[] strData)
        {
            // Templates are resolved in the 模板 folder next to the executable. A missing file is
            // reported and false is returned before any Excel instance is started.
            string strExcelFile = System.Windows.Forms.Application.StartupPath + "\\模板\\" + strTemplateName;
            if (!File.Exists(strExcelFile))
            {
                MessageBox.Show("文书模板未找到。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // Declared outside the try so the finally block can close the workbooks and quit even
            // when a later step throws.
            Microsoft.Office.Interop.Excel.Application objExcel = null;
            try
            {
                //创建Excel对象
                objExcel = new Microsoft.Office.Interop.Excel.Application();
                //将excel文档打开可视化状态设为false（不显示）
                objExcel.Visible = false;
                // Suppressing alerts keeps the hidden instance from waiting on a dialog, such as
                // an overwrite prompt when SaveAs targets an existing desktop file.
                objExcel.AlertBeforeOverwriting = false;
                objExcel.DisplayAlerts = false;
                //被操作的Excel文件
                Microsoft.Office.Interop.Excel.Workbook objBook = objExcel.Workbooks.Open(strExcelFile);
                // Worksheets are 1-based, so this is the first sheet; every entry is written to
                // it.
                Microsoft.Office.Interop.Excel.Worksheet objSheet = (Microsoft.Office.Interop.Excel.Worksheet)objBook.Worksheets[1];
                //赋值
                for (int j = 0; j < strData.Length; j++)
                {
                    // Each non-null entry is 'row^column^text'; for example '5^B^Smith' writes
                    // Smith into cell B5. A row part that is not an integer, or fewer than three
                    // parts, throws and ends the whole fill through the catch.
                    if (strData[j] == null) continue;
                    string[] strTmp = strData[j].Split('^');
                    int iRow = Convert.ToInt32(strTmp[0]);
                    string strColumn = strTmp[1];
                    string strText = strTmp[2];
                    // 'picPhoto,path,width,height' places the picture with its top-left corner on
                    // the cell's top-left corner, sized width by height points. A missing image
                    // file is skipped without a message.
                    if (strText.StartsWith("picPhoto"))
                    {
                        string[] strSplit = strText.Split(',');
                        if (File.Exists(strSplit[1]))
                        {
                            Microsoft.Office.Interop.Excel.Range range = objSheet.get_Range(strColumn + iRow, System.Reflection.Missing.Value);
                            range.Select();
                            float left = Convert.ToSingle(range.Left);
                            float top = Convert.ToSingle(range.Top);
                            // The picture is embedded rather than linked, and saved with the
                            // workbook.
                            objSheet.Shapes.AddPicture(strSplit[1], Microsoft.Office.Core.MsoTriState.msoFalse, Microsoft.Office.Core.MsoTriState.msoTrue, left, top, Convert.ToSingle(strSplit[2]), Convert.ToSingle(strSplit[3]));
                        }
                    }
                    else if (strText.StartsWith("picImage"))
                    {
                        // 'picImage,path,width,height' centers the picture on the cell instead; a
                        // missing file is skipped here too.
                        string[] strSplit = strText.Split(',');
                        if (File.Exists(strSplit[1]))
                        {
                            Microsoft.Office.Interop.Excel.Range range = objSheet.get_Range(strColumn + iRow, System.Reflection.Missing.Value);
                            range.Select();
                            // Worked example: a cell with Left 100 and Width 60 has its center at
                            // 130; a picture 40 wide then starts at 130 - 20 = 110. A picture
                            // wider than the cell overhangs it equally on both sides.
                            float left = Convert.ToSingle(range.Left) + Convert.ToSingle(range.Width) / 2;
                            float top = Convert.ToSingle(range.Top) + Convert.ToSingle(range.Height) / 2;
                            float pleft = left - Convert.ToSingle(strSplit[2]) / 2;
                            float ptop = top - Convert.ToSingle(strSplit[3]) / 2;
                            objSheet.Shapes.AddPicture(strSplit[1], Microsoft.Office.Core.MsoTriState.msoFalse, Microsoft.Office.Core.MsoTriState.msoTrue, pleft, ptop, Convert.ToSingle(strSplit[2]), Convert.ToSingle(strSplit[3]));
                        }
                    }
                    else if (strText.StartsWith("LongLine"))
                    {
                        // 'LongLine,row,column' draws a line from this cell's top-left corner to
                        // the bottom-right corner of a second cell. The second address is built
                        // column first, so 'LongLine,8,F' ends at F8.
                        string[] strSplit = strText.Split(',');
                        Microsoft.Office.Interop.Excel.Range range1 = objSheet.get_Range(strColumn + iRow, System.Reflection.Missing.Value);
                        range1.Select();
                        float left1 = Convert.ToSingle(range1.Left);
                        float top1 = Convert.ToSingle(range1.Top);
                        Microsoft.Office.Interop.Excel.Range range2 = objSheet.get_Range(strSplit[2] + strSplit[1], System.Reflection.Missing.Value);
                        range2.Select();
                        float left2 = Convert.ToSingle(range2.Left) + Convert.ToSingle(range2.Width);
                        float top2 = Convert.ToSingle(range2.Top) + Convert.ToSingle(range2.Height);
                        objSheet.Shapes.AddLine(left1, top1, left2, top2);
                    }
                    else if (strText == @"\")
                    {
                        // A text of a single backslash writes no value; it draws the top-left to
                        // bottom-right diagonal border and clears the opposite diagonal.
                        Microsoft.Office.Interop.Excel.Range range = objSheet.get_Range(strColumn + iRow, System.Reflection.Missing.Value);                       
                        //左斜线
                        range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlDiagonalDown].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                        range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlDiagonalDown].ColorIndex = Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic;
                        //右斜线
                        range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlDiagonalUp].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlLineStyleNone;
                    }
                    else
                    {                      
                        // Any other text becomes the cell value; Cells accepts the column letter
                        // as its second index.
                        objSheet.Cells[iRow, strColumn] = strText;                       
                    }
                }
                objExcel.Visible = false;
                //如果没有指定路径则直接打印
                if (strDestFile == "")
                    objSheet.PrintOut(Type.Missing, Type.Missing, Type.Missing, false, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                else
                    objSheet.SaveAs(strDestFile, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                // Returning true lets the export wrappers show their success notice.
                return true;
            }
            catch (Exception e)
            {
                // Any COM or parsing failure is shown with the Office installation advice and
                // reported as false.
                ShowOfficeError(e);
                return false;
            }
            finally
            {
                // Closing the workbooks before Quit releases the open file, whether the fill
                // succeeded or failed. Nothing is closed when Excel could not be created.
                if (objExcel != null)
                {
                    objExcel.Visible = false;
                    objExcel.Workbooks.Close();
                    objExcel.Quit();
                }
            }
        }

        /// <summary>
        /// 打印Word文书
        /// </summary>
        private static bool PrintWord(string strTemplateName, string strDestFile, string[] strData)
        {
            // As for Excel, a missing template is reported and false is returned before Word is
            // started.
            string strWordFile = System.Windows.Forms.Application.StartupPath + "\\模板\\" + strTemplateName;
            if (!File.Exists(strWordFile))
            {
                MessageBox.Show("文书模板未找到。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // Both are declared outside the try so the finally block can close the document and
            // quit Word after a failure.
            _Word.Application objWord = null;
            _Word.Document objDoc = null;
            try
            {
                //创建Word对象
                objWord = new _Word.Application();
                objWord.Visible = false;
                // Word's interop methods take object parameters by reference, so the path,
                // bookmark name, destination and save flag are each put in an object local first.
                object oFileName = strWordFile;
                objDoc = objWord.Documents.Open(ref oFileName);
                //赋值
                for (int j = 0; j < strData.Length; j++)
                {
                    // Null entries are skipped. Each other entry has the form "bookmark^text" and
                    // puts the text into the template's bookmark of that name.
                    if (strData[j] == null) continue;
                    string[] strTmp = strData[j].Split('^');
                    object oBookmark = strTmp[0];
                    // A bookmark name that the template lacks throws, which skips the remaining
                    // entries and goes to the catch.
                    objDoc.Bookmarks.Item(ref oBookmark).Range.Text = strTmp[1];
                }
                //如果没有指定路径则直接打印
                if (strDestFile == "")
                    objDoc.PrintOut();
                else
                {
                    object oDestFile = strDestFile;
                    objDoc.SaveAs(ref oDestFile);
                }
                return true;
            }
            catch (Exception e)
            {
                // Word failures get the same installation advice as Excel failures, and the result
                // is false.
                ShowOfficeError(e);
                return false;
            }
            finally
            {
                // The template is closed without saving, whether the fill succeeded or failed.
                if (objDoc != null)
                {
                    // False tells Close not to save the document.
                    object oSaveChanges = false;
                    objDoc.Close(ref oSaveChanges);
                }
                // Word is quit only if it was created, after its document has been closed.
                if (objWord != null) objWord.Quit();
            }
        }

        /// <summary>
        /// 提示Office未能完成打印或导出
        /// </summary>
        private static void ShowOfficeError(Exception e)
        {
            // The message gives installation guidance for Office with its Word and Excel parts.
            // The exception text is appended so the underlying cause is still visible.
            string strErr = "打印执法文书，请安装微软原版Office2007或Office2010！\r\n" +
                            "注意事项：（1）绝对不要安装金山WPS！否则只有重装操作系统才能修复！\r\n" +
                            "（2）也不要安装网上的精简版或Ghost版Office，这都是“阉割”后的版本，缺少系统运行必要组件。\r\n" +
                            "（3）安装微软原版Office2007或Office2010的过程中，请选择自定义安装。其中“Word”、“Excel”两个组件必须安装，并且确保“Office工具”组件被设为“从本机运行全部程序”，其他组件取默认设置即可。\r\n" +
                            "（4）安装完重新启动电脑即可生效。\r\n";
            MessageBox.Show(strErr+"其他信息："+e.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// 初始化备注栏右键菜单
        /// </summary>
        /// <param name="menu"></param>
        public virtual void InitContextMenuStrip(ContextMenuStrip menu)
        {
            // The menu is filled only while it is empty, so calling this every time the menu opens
            // does not duplicate entries.
            if (menu.Items.Count == 0)
            {               
                // Rows of the 自定义参数 table whose 参数名 equals the name of 自定义参数.文书备注 are taken in
                // ascending 序号 order; each 参数值 becomes the text of one menu item.
                foreach (DataRow row in SysConfigInfo._sysdb.自定义参数.Select("参数名 = '" + 自定义参数.文书备注.ToString() + "'", "序号 ASC"))
                {
                    BLL.WebService.SysConfig.自定义参数Row remark = (BLL.WebService.SysConfig.自定义参数Row)row;
                    menu.Items.Add(remark.参数值);
                }
            }
        }

        /// <summary>
        /// 初始化模板右键菜单
        /// </summary>
        /// <param name="menu"></param>
        public virtual void InitTemplateContextMenuStrip(ContextMenuStrip menu)
        {
            // As with the remark menu, items are added only while the menu is empty.
            if (menu.Items.Count == 0)
            {               
                foreach (环境变量 enu in Enum.GetValues(typeof(环境变量)))
                {
                    // Each item inserts a placeholder named after one 环境变量 value; a value X gives
                    // the text '插入<%X%>'.
                    menu.Items.Add("插入<%" + enu.ToString() + "%>");
                }
            }
        }

        /// <summary>
        /// 根据检查类型填充审批菜单
        /// </summary>
        /// <param name="menu"></param>
        /// <param name="checkType"></param>
        public static void FillCheckUsersMenu(ContextMenuStrip menu, 审批环节 checkType)
        {
            // The menu is rebuilt on every call. The first three items are fixed: the stage name,
            // an item with text '-', and an empty item, so user entries start at index 3.
            menu.Items.Clear();
            menu.Items.Add(checkType.ToString());
            menu.Items.Add("-");
            menu.Items.Add("");

            // Each stage reads its own table: 承办部门 uses _currentCheckUsers3, 审核 uses
            // _currentCheckUsers and 批准 uses _currentCheckUsers2. A stage value none of the four
            // blocks handles leaves only the three fixed items.
            if (checkType == 审批环节.承办部门)
            {
                foreach (BLL.WebService.SysConfig.承办部门审核权限Row row in SysConfigInfo._currentCheckUsers3.Rows)
                {
                    // Permission rows point to staff by 执法人员ID; an ID with no matching 执法人员 row is
                    // skipped.
                    BLL.WebService.SysConfig.执法人员Row checkUser = SysConfigInfo._sysdb.执法人员.FindBy人员ID(row.执法人员ID);
                    if (checkUser != null)
                    {
                        ToolStripItem item = new ToolStripMenuItem();
                        // The item Name holds the staff ID as text and Text holds the display
                        // name, so a click handler can recover the ID from Name.
                        item.Name = checkUser.人员ID.ToString();
                        item.Text = checkUser.姓名;
                        menu.Items.Add(item);
                    }
                }
            }

            if (checkType == 审批环节.审核)
            {
                foreach (BLL.WebService.SysConfig.审核权限Row row in SysConfigInfo._currentCheckUsers.Rows)
                {
                    // Same lookup as above, for the 审核 permission table.
                    BLL.WebService.SysConfig.执法人员Row checkUser = SysConfigInfo._sysdb.执法人员.FindBy人员ID(row.执法人员ID);
                    if (checkUser != null)
                    {
                        ToolStripItem item = new ToolStripMenuItem();
                        item.Name = checkUser.人员ID.ToString();
                        item.Text = checkUser.姓名;
                        menu.Items.Add(item);
                    }
                }
            }

            if (checkType == 审批环节.批准)
            {
                foreach (BLL.WebService.SysConfig.审批权限Row row in SysConfigInfo._currentCheckUsers2.Rows)
                {
                    // Same lookup as above, for the 批准 permission table.
                    BLL.WebService.SysConfig.执法人员Row checkUser = SysConfigInfo._sysdb.执法人员.FindBy人员ID(row.执法人员ID);
                    if (checkUser != null)
                    {
                        ToolStripItem item = new ToolStripMenuItem();
                        item.Name = checkUser.人员ID.ToString();
                        item.Text = checkUser.姓名;
                        menu.Items.Add(item);
                    }
                }
            }

            if (checkType == 审批环节.办理人员)
            {
                // 办理人员 lists every row of the 执法人员 table, without any permission filter.
                foreach (BLL.WebService.SysConfig.执法人员Row row in SysConfigInfo._sysdb.执法人员)
                {
                    ToolStripItem item = new ToolStripMenuItem();
                    item.Name = row.人员ID.ToString();
                    item.Text = row.姓名;
                    menu.Items.Add(item);
                }
            }
        }
    }
}
