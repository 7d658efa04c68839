/*
 * Edits one food business licence row for the operation in LicenseManage: add, edit, change,
 * renew, reissue, cancel or a read-only deferred check. The caller sets dr食品经营许可证 and
 * LicenseManage before the form is shown. Load then sets up the controls for that operation and
 * copies the row into them. Saving checks the input, applies the operation's date or status rules,
 * writes the controls back into the row, and sends the table's pending changes to the service. It
 * then accepts those changes and writes a log entry. Printing is refused while the shared table
 * has unsaved changes, and closing the form rejects them.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Common;
using BLL;
using static BLL.LicService.License;
using BLL.LicService;
using BLL.WebService;
using System.Diagnostics;

namespace License
{
    public partial class FrmFoodLicenseInfo : Form
    {
        /// <summary>
        /// Load and save both read this row without a null check, so the caller must set it first.
        /// Saving sends the changes of LicenseInfo._license.食品经营许可证, so the row's edits must show
        /// up in that table.
        /// </summary>
        public 食品经营许可证Row dr食品经营许可证 = null;
        /// <summary>
        /// Picks the branch taken in Load and in the save switch. The label text, the disabled
        /// controls and the date rules all follow from it.
        /// </summary>
        public 许可证管理 LicenseManage = 许可证管理.添加;
        public FrmFoodLicenseInfo()
        {
            InitializeComponent();
            // Runs before Load, so cbb主体业态 already has its data source when Load sets
            // SelectedValue from the row.
            InitComboBox();
        }
        private void InitComboBox()
        {
            BaseUserControl.FillCheckUsersMenu(Menu日常监督管理人员, 审批环节.签发人);
            SysConfigInfo.FillUsersDropDownList(cbb签发人);


            // The columns are added without a type, so they are string columns. An enum member
            // whose value is 2 becomes a row with ID "2", and SelectedValue later gives back "2"
            // as a string.
            DataTable dt = new DataTable();
            dt.Columns.Add("ID");
            dt.Columns.Add("Text");


            foreach (var a in Enum.GetValues(typeof(主体业态)))
            {

                dt.Rows.Add((int)a, a.ToString());
            }
            cbb主体业态.DisplayMember = "Text";
            cbb主体业态.ValueMember = "ID";
            cbb主体业态.DataSource = dt;

            // Items are the 参数值 of the custom parameters named 食品经营项目, ordered by 序号. Load
            // restores only the joined text in tbx经营项目, so every box starts unchecked.
            clb经营项目.Items.Clear();
            foreach (DataRow dr in SysConfigInfo._sysdb.自定义参数.Select("参数名 = '食品经营项目'", "序号 ASC"))
            {
                var r = (SysConfig.自定义参数Row)dr;
                clb经营项目.Items.Add(r.参数值);
            }

        }
        /// <summary>
        /// Each check shows a warning and returns on the first failure, before the row is touched.
        /// Only after every check passes are the operation rules applied and the row written and
        /// saved.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // The public information URL is the last part of the QR text built below, so saving is
            // blocked until the current organ has one.
            if (SysConfigInfo.CurrentOrgan.信息公开网址 == "")
            {
                MessageBox.Show("请到“系统管理 - 单位管理”里填写各省局向社会公开的食品经营者相关信息网址，或者联系管理员！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (this.tbx经营者名称.Text == "")
            {
                MessageBox.Show("请填写经营者名称！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (this.tbx社会信用代码.Text == "")
            {
                MessageBox.Show("请填写社会信用代码（身份证号码）！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (this.tbx法定代表人.Text == "")
            {
                MessageBox.Show("请填写法定代表人（负责人）！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (this.tbx住所.Text == "")
            {
                MessageBox.Show("请填写住所！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (this.tbx经营场所.Text == "")
            {
                MessageBox.Show("请填写经营场所！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (this.tbx经营项目.Text == "")
            {
                MessageBox.Show("请选择经营项目！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (this.tbx日常监督管理机构.Text == "")
            {
                MessageBox.Show("请填写日常监督管理机构！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Index 0 counts as no choice, the same as -1, so the first entry in the list can
            // never be saved as the issuer.
            if (this.cbb签发人.SelectedIndex < 1)
            {
                MessageBox.Show("请选择签发人！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }


            // Both values include the time of day. An expiry exactly five years after the issue
            // date passes, and one that is a day later is refused. The check runs before 变更 and 延续
            // reset the dates below.
            if (this.dtp有效期至.Value > this.dtp签发日期.Value.AddYears(5))
            {
                MessageBox.Show("有效期不能超过5年！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }


            // Only the 自有 and 租赁 choices require a warehouse name and address. With 无外设仓库 both
            // boxes can stay empty.
            if (this.radioButton2.Checked || this.radioButton3.Checked)
            {
                if (this.tbx外设仓库名称.Text == "")
                {
                    MessageBox.Show("请填写外设仓库名称！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                if (this.tbx外设仓库地址.Text == "")
                {
                    MessageBox.Show("请填写外设仓库地址！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            try
            {
                switch (LicenseManage)
                {
                    case 许可证管理.添加:
                        // Only a new licence that is not saved yet gets a number, derived from the
                        // selected 主体业态 code. A saved one, and all other operations, keep the number.
                        if (dr食品经营许可证.RowState == DataRowState.Added)
                            dr食品经营许可证.许可证编号 = LicenseInfo.GetFoodLicenseNo(cbb主体业态.SelectedValue.ToString());
                        break;
                    // The issue date becomes the decision date. Load disabled the date pickers for
                    // this operation, and the expiry keeps its old value.
                    case 许可证管理.变更:
                        this.dtp签发日期.Value = DateTime.Now;
                        break;
                    case 许可证管理.延续:
                        this.dtp签发日期.Value = DateTime.Now;
                        // Issued now, the licence expires five years later less one day. A renewal
                        // signed on the 10th of a month runs to the 9th of the same month five
                        // years on.
                        this.dtp有效期至.Value = this.dtp签发日期.Value.AddYears(5).AddDays(-1);
                        break;
                    case 许可证管理.补办:
                        break;
                    case 许可证管理.注销:
                        // The reason is required only here. Returning at this point leaves every
                        // field of the row unchanged.
                        if (cbb注销原因.Text == "")
                        {
                            MessageBox.Show("请选择注销原因！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        dr食品经营许可证.注销原因 = cbb注销原因.Text;
                        dr食品经营许可证.许可证状态 = 许可证状态.注销.ToString();
                        dr食品经营许可证.状态日期 = DateTime.Now;
                        break;
                    default: break;
                }
                // Every operation copies all controls back into the row, including the disabled
                // ones, which still hold the values Load put in them.
                dr食品经营许可证.经营者名称 = this.tbx经营者名称.Text;
                dr食品经营许可证.社会信用代码 = this.tbx社会信用代码.Text;
                dr食品经营许可证.法定代表人 = this.tbx法定代表人.Text;
                dr食品经营许可证.住所 = this.tbx住所.Text;
                dr食品经营许可证.经营场所 = this.tbx经营场所.Text;
                dr食品经营许可证.主体业态编码 = cbb主体业态.SelectedValue.ToString();
                dr食品经营许可证.主体业态 = this.cbb主体业态.Text;
                dr食品经营许可证.经营项目 = this.tbx经营项目.Text;
                dr食品经营许可证.有效期至 = this.dtp有效期至.Value;
                // Comes from the current organ, not from tbx日常监督管理机构, so anything typed in that
                // box is not saved.
                dr食品经营许可证.日常监督管理机构 = SysConfigInfo.CurrentOrgan.机构名称;
                dr食品经营许可证.日常监督管理人员 = this.tbx日常监督管理人员.Text;
                dr食品经营许可证.投诉举报电话 = this.tbx投诉举报电话.Text;

                dr食品经营许可证.签发人ID = Convert.ToInt32(cbb签发人.SelectedValue);
                dr食品经营许可证.签发人 = cbb签发人.Text;
                dr食品经营许可证.签发日期 = this.dtp签发日期.Value;

                // Nine values joined with full-width commas. It is built after the switch, so for
                // 添加 it already holds the newly assigned licence number.
                dr食品经营许可证.二维码 = string.Format("{0}，{1}，{2}，{3}，{4}，{5}，{6}，{7}，{8}"
                    , this.tbx经营者名称.Text, this.tbx社会信用代码.Text, this.tbx法定代表人.Text, this.tbx经营场所.Text, this.tbx外设仓库地址.Text, this.cbb主体业态.Text
                    , dr食品经营许可证.许可证编号
                    , this.dtp有效期至.Value.ToString("yyyy年M月d日")
                    , SysConfigInfo.CurrentOrgan.信息公开网址);
                // The category is stored as the radio button's own text. Load matches it back by
                // text, and Build副本PrintData compares it with the literals "自有" and "租赁", so
                // renaming a button breaks both.
                dr食品经营许可证.外设仓库类别 = this.radioButton1.Checked ? this.radioButton1.Text : (this.radioButton2.Checked ? this.radioButton2.Text : this.radioButton3.Text);
                dr食品经营许可证.外设仓库名称 = this.tbx外设仓库名称.Text;
                dr食品经营许可证.外设仓库地址 = this.tbx外设仓库地址.Text;
                dr食品经营许可证.注销原因 = this.cbb注销原因.Text;

                // Takes the pending changes of the whole table, not just this row.
                食品经营许可证DataTable dt = (食品经营许可证DataTable)LicenseInfo._license.食品经营许可证.GetChanges();

                // Only the exact string "OK" means success. Any other text is shown to the user as
                // the error message.
                string result = LicenseInfo._BnsLicense.SaveFoodLicenses(dt);
                if (result != "OK")
                {
                    MessageBox.Show("保存失败！错误信息为：【" + result + "】", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                // Accepting here clears the pending changes, so the print buttons' GetChanges
                // check passes and the RejectChanges on closing no longer undoes the saved values.
                LicenseInfo._license.食品经营许可证.AcceptChanges();
                this.btn打正本.Enabled = true;
                this.btn打副本.Enabled = true;

                #region 写操作日志

                SysConfig.操作日志DataTable dt1 = new SysConfig.操作日志DataTable();
                // The log entry records the table name, the row ID, the operation name, the user
                // and organ, the current time, the computer name in two fields, and the saved
                // changes as XML.
                dt1.Add操作日志Row("食品经营许可证", dr食品经营许可证.食品经营许可证ID, LicenseManage.ToString(), SysConfigInfo.CurrentUserID, SysConfigInfo.CurrentUser.姓名, SysConfigInfo.CurrentOrganID, SysConfigInfo.CurrentOrgan.机构名称, DateTime.Now, CommonService.ComputerName, CommonService.ComputerName, CommonService.ConvertDataTableToXML(dt));

                // The licence is already saved and accepted by this point, so a failed log write
                // is reported but changes nothing in the data.
                result = SysConfigInfo._BnsSysConfig.SaveLogs(dt1);
                if (result != "OK")
                {
                    MessageBox.Show("写入操作日志失败了！错误信息为：【" + result + "】", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                #endregion

                MessageBox.Show("保存成功！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
            catch (Exception E1)
            {
                MessageBox.Show("保存失败！错误信息为：【" + E1.Message + "】", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
        }

        /// <summary>
        /// The window title becomes the operation's name. The switch enables or hides controls, and
        /// the row's values are then copied into the controls for every operation, including an
        /// unknown one.
        /// </summary>
        private void FrmFoodLicenseInfo_Load(object sender, EventArgs e)
        {
            this.Text = LicenseManage.ToString();
            switch (LicenseManage)
            {
                case 许可证管理.添加:
                    lbl说明.Text = "注：请录入食品经营许可证上各项信息，具体规则请点击屏幕右上角“查看《食品经营许可证》填写说明”按钮。";
                    break;
                case 许可证管理.编辑:
                    lbl说明.Text = "注：许可证编辑功能可以编辑证件上的所有信息，权限过大，目前仅供管理员使用！";
                    break;
                case 许可证管理.变更:
                    this.tbx经营场所.Enabled = false;
                    this.dtp签发日期.Enabled = false;
                    this.dtp有效期至.Enabled = false;
                    btnSave.Text = "变更(&O)";
                    lbl说明.Text = "注：1、经营场所发生变化的，应当重新申请食品经营许可。2、外设仓库地址发生变化的，食品经营者应当在变化后10个工作日内向原发证的食品药品监督管理部门报告。3、需要延续食品经营许可有效期的，请办理延续业务。3、准予变更的，应当向申请人颁发新的食品经营许可证。食品经营许可证编号不变，发证日期为作出变更许可决定的日期，有效期与原证书一致。";
                    break;
                case 许可证管理.延续:
                    SetAllControlsDisabled();
                    btnSave.Text = "延续(&O)";
                    lbl说明.Text = "注：1、准予延续的，应当向申请人颁发新的食品经营许可证，许可证编号不变，有效期自食品药品监督管理部门作出延续许可决定之日起计算。";
                    break;
                case 许可证管理.补办:
                    SetAllControlsDisabled();
                    btnSave.Text = "补办(&O)";
                    lbl说明.Text = "注：1、因遗失、损坏补发的食品经营许可证，许可证编号不变，发证日期和有效期与原证书保持一致。";
                    break;
                case 许可证管理.注销:
                    SetAllControlsDisabled();
                    lbl注销原因.Visible = true;
                    lbl注销原因.ForeColor = Color.Red;
                    cbb注销原因.Visible = true;
                    btn打正本.Visible = false;
                    btn打副本.Visible = false;
                    btnSave.Text = "注销(&O)";
                    break;
                // Read-only view: every input is disabled, the cancellation reason is shown but
                // locked, and the save button is hidden.
                case 许可证管理.延期核查:
                    SetAllControlsDisabled();
                    lbl注销原因.Visible = true;
                    cbb注销原因.Visible = true;
                    cbb注销原因.Enabled = false;
                    btnSave.Visible = false;
                    break;
                // An unknown operation only shows a warning; the form still loads and can still be
                // saved.
                default:
                    MessageBox.Show("未知的业务：" + LicenseManage.ToString(), "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;
            }

            this.tbx经营者名称.Text = dr食品经营许可证.经营者名称;
            this.tbx社会信用代码.Text = dr食品经营许可证.社会信用代码;
            this.tbx法定代表人.Text = dr食品经营许可证.法定代表人;
            this.tbx住所.Text = dr食品经营许可证.住所;
            this.tbx经营场所.Text = dr食品经营许可证.经营场所;
            // Matches the string ID column filled in InitComboBox, so the stored code must be the
            // enum's integer value as text.
            this.cbb主体业态.SelectedValue = dr食品经营许可证.主体业态编码;

            this.tbx经营项目.Text = dr食品经营许可证.经营项目;
            this.dtp有效期至.Value = dr食品经营许可证.有效期至;
            this.tbx许可证编号.Text = dr食品经营许可证.许可证编号;
            this.tbx日常监督管理机构.Text = dr食品经营许可证.日常监督管理机构;
            this.tbx日常监督管理人员.Text = dr食品经营许可证.日常监督管理人员;
            this.tbx投诉举报电话.Text = dr食品经营许可证.投诉举报电话;

            this.cbb签发人.SelectedValue = dr食品经营许可证.签发人ID;
            this.dtp签发日期.Value = dr食品经营许可证.签发日期;

            // The category is matched by the radio buttons' texts. An empty or unknown value falls
            // back to radioButton1.
            if (this.radioButton3.Text == dr食品经营许可证.外设仓库类别)
                this.radioButton3.Checked = true;
            else if (this.radioButton2.Text == dr食品经营许可证.外设仓库类别)
                this.radioButton2.Checked = true;
            else
                this.radioButton1.Checked = true;
            this.tbx外设仓库名称.Text = dr食品经营许可证.外设仓库名称;
            this.tbx外设仓库地址.Text = dr食品经营许可证.外设仓库地址;
            this.cbb注销原因.Text = dr食品经营许可证.注销原因;
        }
        /// <summary>
        /// 许可证编号 and 投诉举报电话 are already disabled in the designer. cbb注销原因 stays enabled so that 注销
        /// can still choose a reason.
        /// </summary>
        private void SetAllControlsDisabled()
        {
            this.tbx经营者名称.Enabled = false;
            this.tbx社会信用代码.Enabled = false;
            this.tbx法定代表人.Enabled = false;
            this.tbx住所.Enabled = false;
            this.tbx经营场所.Enabled = false;
            cbb主体业态.Enabled = false;
            clb经营项目.Enabled = false;
            this.tbx经营项目.Enabled = false;
            this.dtp有效期至.Enabled = false;
            this.tbx日常监督管理机构.Enabled = false;
            this.tbx日常监督管理人员.Enabled = false;
            this.cbb签发人.Enabled = false;
            this.dtp签发日期.Enabled = false;
            this.radioButton1.Enabled = false;
            this.radioButton2.Enabled = false;
            this.radioButton3.Enabled = false;
            this.tbx外设仓库名称.Enabled = false;
            this.tbx外设仓库地址.Enabled = false;


        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmFoodLicenseInfo_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Rolls back every unsaved change in the shared table, and RejectChanges also removes
            // a newly added row that was never saved. After a successful save nothing is left
            // pending, so this has no effect.
            LicenseInfo._license.食品经营许可证.RejectChanges();
        }

        /// <summary>
        /// Rebuilds the text from all checked items in list order, joined with 、. Checking A and
        /// then B gives "A、B", and this replaces any text that Load had restored.
        /// </summary>
        private void clb经营项目_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.tbx经营项目.Text = "";
            for (int i = 0; i < clb经营项目.CheckedItems.Count; i++)
            {
                if (this.tbx经营项目.Text != "") this.tbx经营项目.Text += "、";
                this.tbx经营项目.Text += clb经营项目.CheckedItems[i].ToString();
            }
        }

        /// <summary>
        /// An item with empty text clears the box. Items whose text is 签发人 or "-" are ignored, and
        /// any other item is appended after 、. With "A" already in the box, clicking B gives "A、B".
        /// </summary>
        private void Menu日常监督管理人员_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem.Text == "")
            {
                this.tbx日常监督管理人员.Text = e.ClickedItem.Text;
            }
            else
            {
                if (e.ClickedItem.Text == 审批环节.签发人.ToString() || e.ClickedItem.Text == "-") return;
                if (this.tbx日常监督管理人员.Text == "") this.tbx日常监督管理人员.Text = e.ClickedItem.Text;
                else this.tbx日常监督管理人员.Text += "、" + e.ClickedItem.Text;
            }
        }

        private void btn查看_Click(object sender, EventArgs e)
        {
            try
            {
                // The relative path is resolved against the process's current directory.
                // Process.Start opens the file with whatever program the shell has registered for
                // it.
                if (System.IO.File.Exists("食品经营许可证填写说明.pdf"))
                    Process.Start("食品经营许可证填写说明.pdf");
                else
                    MessageBox.Show("《食品经营许可证填写说明》丢失，无法显示！重新安装系统能够解决这个问题！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);

            }
            catch (Exception E)
            {
                MessageBox.Show("无法打开《食品经营许可证填写说明》，请确保您电脑上已经安装了PDF文件查看器软件！" + E.Message, "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void btn打正本_Click(object sender, EventArgs e)
        {
            // GetChanges returns null only when the whole table has no pending changes. A
            // successful save accepts them, so only unsaved edits block printing.
            if (LicenseInfo._license.食品经营许可证.GetChanges() != null)
            {
                MessageBox.Show("请先保存，再打印！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            BaseUserControl.PrintExcel("301_食品经营许可证正本.xls", Build正本PrintData(dr食品经营许可证));


        }
        /// <summary>
        /// Returns fifteen caret-separated entries, each a number, a letter and a value, for the
        /// template passed to BaseUserControl.PrintExcel. Dates are split into year, month and day,
        /// separated by four spaces and not zero-padded, so month 6 and day 5 print as 6 and 5.
        /// </summary>
        public static string[] Build正本PrintData(食品经营许可证Row dr)
        {


            string[] s = new string[15];

            s[0] = "2^C^" + dr.经营者名称;
            s[1] = "3^C^" + dr.社会信用代码;
            s[2] = "4^C^" + dr.法定代表人;
            s[3] = "5^C^" + dr.住所;
            s[4] = "6^C^" + dr.经营场所;
            s[5] = "7^C^" + dr.主体业态;
            s[6] = "8^C^" + dr.经营项目;
            s[7] = "11^B^" + dr.有效期至.Year + "    " + dr.有效期至.Month + "    " + dr.有效期至.Day;

            s[8] = "2^G^" + dr.许可证编号;
            s[9] = "3^G^" + dr.日常监督管理机构;
            s[10] = "4^G^" + dr.日常监督管理人员;
            s[11] = "6^G^" + dr.发证机关;
            s[12] = "8^G^" + dr.签发人;
            s[13] = "9^F^" + dr.签发日期.Year + "    " + dr.签发日期.Month + "    " + dr.签发日期.Day;

            // The QR image is written to a fixed file in the startup folder and overwritten on
            // every print. The copy builder uses the same file name, and the last entry passes
            // that path with a size of 114.
            string qrCodeFileName = System.IO.Path.Combine(Application.StartupPath, "FoodQRCode4Print.png");
            Image img = Common.DimCode.Text2Bitmap(dr.二维码);
            img.Save(qrCodeFileName, ImageFormat.Png);
            img.Dispose();
            s[14] = "10^D^picPhoto," + qrCodeFileName + ",114,114";

            return s;
        }

        private void btn打副本_Click(object sender, EventArgs e)
        {
            if (LicenseInfo._license.食品经营许可证.GetChanges() != null)
            {
                MessageBox.Show("请先保存，再打印！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            BaseUserControl.PrintExcel("301_食品经营许可证副本.xls", Build副本PrintData(dr食品经营许可证));

        }

        /// <summary>
        /// Same layout idea as the original, but with other positions, the warehouse added to the
        /// premises line and a 110-sized QR image.
        /// </summary>
        public static string[] Build副本PrintData(食品经营许可证Row dr)
        {
            string[] s = new string[15];

            s[0] = "2^C^" + dr.经营者名称;
            s[1] = "3^C^" + dr.社会信用代码;
            s[2] = "4^C^" + dr.法定代表人;
            s[3] = "5^C^" + dr.住所;
            // Only 自有 or 租赁 adds the warehouse. Premises X with a leased warehouse N at address A
            // prints as "X（仓库名称：N，具体地址：A）".
            s[4] = "6^C^" + dr.经营场所 + (dr.外设仓库类别 == "自有" || dr.外设仓库类别 == "租赁" ? $"（仓库名称：{dr.外设仓库名称}，具体地址：{dr.外设仓库地址}）" : "");


            s[5] = "9^C^" + dr.主体业态;
            s[6] = "10^C^" + dr.经营项目;
            s[7] = "14^B^" + dr.有效期至.Year + "    " + dr.有效期至.Month + "    " + dr.有效期至.Day;


            s[8] = "6^F^" + dr.许可证编号;
            s[9] = "7^F^" + dr.日常监督管理机构;
            s[10] = "8^F^" + dr.日常监督管理人员;
            s[11] = "10^F^" + dr.发证机关;
            s[12] = "12^F^" + dr.签发人;
            s[13] = "13^E^" + dr.签发日期.Year + "    " + dr.签发日期.Month + "    " + dr.签发日期.Day;

            string qrCodeFileName = System.IO.Path.Combine(Application.StartupPath, "FoodQRCode4Print.png");
            Image img = Common.DimCode.Text2Bitmap(dr.二维码);
            img.Save(qrCodeFileName, ImageFormat.Png);
            img.Dispose();
            s[14] = "13^D^picPhoto," + qrCodeFileName + ",110,110";

            return s;
        }
    }
}
