/*
 * Tests the food licence dialog by opening it through FoodLicense.Program.CreateForm with an
 * operation name and, for existing licences, a licence number. Each test fills or edits fields,
 * clicks toolbar buttons and checks the prompts shown, the stored rows, the operation log and the
 * printed cells. Every test class instance gets a fresh store from Ui.FreshStore, and Stored and
 * Log reread it through new service objects, so assertions see what was written to disk rather
 * than the form's in-memory rows. Only one form is live at a time, and it is disposed on reopen
 * and at the end.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BLL;
using BLL.LicService;
using BLL.WebService;
using Common;
using License;
using Xunit;
using static BLL.LicService.License;

namespace Tests
{
    /// <summary>
    /// Each operation of the licence dialog, opened by the start as the host program opens it,
    /// driven through the form's own buttons and handlers on the stand-ins.
    /// </summary>
    public class FrmFoodLicenseInfoTests : IDisposable
    {
        /// <summary>
        /// Number of the licence already in the fresh store; the edit, change, renewal, replacement
        /// and cancellation tests all reopen this one.
        /// </summary>
        private const string 已存编号 = "JY11101050000012";
        /// <summary>
        /// Initialised per test, because xUnit builds a new class instance for every Fact, so no
        /// test sees another's saved data.
        /// </summary>
        private string store = Ui.FreshStore();
        private FrmFoodLicenseInfo form;

        public void Dispose()
        {
            if (form != null) form.Dispose();
        }

        private FrmFoodLicenseInfo Open(params string[] args)
        {
            // Disposes any previous form first, so a test that reopens (cancellation, then
            // deferred check) never leaves two dialogs bound to the same data.
            if (form != null) form.Dispose();
            form = FoodLicense.Program.CreateForm(args);
            form.Show();
            return form;
        }

        private T Get<T>(string name)
        {
            return Ui.Field<T>(form, name);
        }

        /// <summary>
        /// Returns the message-box texts raised during the click, in order; an empty list means the
        /// click showed no prompt.
        /// </summary>
        private System.Collections.Generic.List<string> Click(string button)
        {
            return Ui.Boxes(() => Get<ToolStripButton>(button).PerformClick());
        }

        /// <summary>
        /// Returns null when no row has that number, so a failed lookup shows up as a
        /// null-reference failure in the assertion.
        /// </summary>
        private 食品经营许可证Row Stored(string 许可证编号)
        {
            return new BnsLicense { DataFolder = store }.GetFoodLicenses().食品经营许可证.FirstOrDefault(r => r.许可证编号 == 许可证编号);
        }

        private SysConfig.操作日志DataTable Log()
        {
            return new BnsSysConfig { DataFolder = store }.GetSysConfig().操作日志;
        }

        /// <summary>The licence service can't write: its data folder would lie under a file.</summary>
        private void BlockLicenceService()
        {
            // An empty file is written here and the data folder is placed beneath it, so any
            // attempt to create that folder or write into it fails.
            string blocked = Path.Combine(store, "file");
            File.WriteAllText(blocked, "");
            // Replaces the static service on LicenseInfo, so the failure reaches every later save
            // in the process, not only the current form.
            LicenseInfo._BnsLicense = new BnsLicense { DataFolder = Path.Combine(blocked, "data") };
        }

        /// <summary>Fills a new licence as a user does, with an own warehouse.</summary>
        private void Fill()
        {
            Get<baseTextBox>("tbx经营者名称").Text = "示范区好味餐饮店";
            Get<baseTextBox>("tbx社会信用代码").Text = "92110105MA00000002";
            Get<baseTextBox>("tbx法定代表人").Text = "孙丽";
            Get<baseTextBox>("tbx住所").Text = "示范区和平路2号";
            Get<baseTextBox>("tbx经营场所").Text = "示范区和平路2号一层";
            Get<baseComboBox>("cbb主体业态").SelectedIndex = 1;
            CheckedListBox items = Get<CheckedListBox>("clb经营项目");
            // Items 3 and 4 are checked and each is selected in turn; the assertion below shows
            // the checked items joined with "、" into tbx经营项目.
            foreach (int i in new[] { 3, 4 })
            {
                items.SetItemChecked(i, true);
                items.SelectedIndex = i;
            }
            // Index 2 is the signer whose ID the saved row must carry, as the save test asserts.
            Get<baseComboBox>("cbb签发人").SelectedIndex = 2;
            // radioButton2 marks the warehouse as the operator's own, which the saved row stores
            // as "自有".
            Get<RadioButton>("radioButton2").Checked = true;
            Get<baseTextBox>("tbx外设仓库名称").Text = "好味仓库";
            Get<baseTextBox>("tbx外设仓库地址").Text = "示范区仓储路9号";
        }

        [Fact]
        public void 添加_保存后得到编号二维码和日志并可打印()
        {
            Open("1", "添加");
            Fill();
            Assert.Equal("热食类食品制售、冷食类食品制售", Get<baseTextBox>("tbx经营项目").Text);
            // Printing is off until a save succeeds.
            Assert.False(Get<ToolStripButton>("btn打正本").Enabled);

            Assert.Equal(new[] { "保存成功！" }, Click("btnSave"));

            // The reference is kept so that the second save can be checked against the same row
            // object.
            食品经营许可证Row row = form.dr食品经营许可证;
            // The digit after JY follows the selected business type (index 1 gives code "2"), not
            // the first launch argument.
            Assert.Equal("JY21101050000013", row.许可证编号);
            Assert.Equal("李华", row.签发人);
            Assert.Equal(2, row.签发人ID);
            // The QR text joins the fields with full-width commas; validity runs from today to the
            // day before the fifth anniversary, then the public-information URL comes last.
            Assert.Equal("示范区好味餐饮店，92110105MA00000002，孙丽，示范区和平路2号一层，示范区仓储路9号，餐饮服务经营者，JY21101050000013，"
                + DateTime.Today.AddYears(5).AddDays(-1).ToString("yyyy年M月d日") + "，http://xxgk.example.org/spjy", row.二维码);
            食品经营许可证Row stored = Stored("JY21101050000013");
            Assert.Equal("自有", stored.外设仓库类别);
            Assert.Equal("2", stored.主体业态编码);
            SysConfig.操作日志Row log = Log().Single();
            Assert.Equal("添加", log["操作"]);
            Assert.Contains("<许可证编号>JY21101050000013</许可证编号>", (string)log["数据"]);
            Assert.True(Get<ToolStripButton>("btn打正本").Enabled);
            Assert.True(Get<ToolStripButton>("btn打副本").Enabled);

            // A correction saved from the same form keeps the number already saved.
            Get<baseTextBox>("tbx法定代表人").Text = "孙莉";
            Assert.Equal(new[] { "保存成功！" }, Click("btnSave"));
            Assert.Equal("JY21101050000013", row.许可证编号);
            Assert.Equal("孙莉", Stored("JY21101050000013").法定代表人);
        }

        [Fact]
        public void 编辑_保存修改且编号不变()
        {
            Open("1", "编辑", 已存编号);
            Assert.Equal("示范区便民超市有限公司", Get<baseTextBox>("tbx经营者名称").Text);
            Assert.Equal("张明", Get<baseComboBox>("cbb签发人").Text);
            Get<baseTextBox>("tbx经营者名称").Text = "示范区便民超市连锁有限公司";

            Assert.Equal(new[] { "保存成功！" }, Click("btnSave"));

            Assert.Equal("示范区便民超市连锁有限公司", Stored(已存编号).经营者名称);
            Assert.Equal("编辑", Log().Single()["操作"]);
        }

        [Fact]
        public void 变更_锁定场所和日期_签发日期改为今天()
        {
            Open("1", "变更", 已存编号);
            // A change locks the premises and both dates; on save the issue date becomes today and
            // the expiry date stays as stored.
            Assert.False(Get<baseTextBox>("tbx经营场所").Enabled);
            Assert.False(Get<DateTimePicker>("dtp签发日期").Enabled);
            Assert.False(Get<DateTimePicker>("dtp有效期至").Enabled);
            Assert.Equal("变更(&O)", Get<ToolStripButton>("btnSave").Text);

            Assert.Equal(new[] { "保存成功！" }, Click("btnSave"));

            Assert.Equal(DateTime.Today, Stored(已存编号).签发日期.Date);
            Assert.Equal(new DateTime(2029, 3, 31), Stored(已存编号).有效期至.Date);
        }

        [Fact]
        public void 延续_有效期自今天起五年减一天()
        {
            Open("1", "延续", 已存编号);
            Assert.False(Get<baseTextBox>("tbx经营者名称").Enabled);
            Assert.False(Get<baseComboBox>("cbb签发人").Enabled);

            Assert.Equal(new[] { "保存成功！" }, Click("btnSave"));

            Assert.Equal(DateTime.Today, Stored(已存编号).签发日期.Date);
            Assert.Equal(DateTime.Today.AddYears(5).AddDays(-1), Stored(已存编号).有效期至.Date);
        }

        [Fact]
        public void 补办_日期与原证一致()
        {
            Open("1", "补办", 已存编号);
            Assert.Equal("补办(&O)", Get<ToolStripButton>("btnSave").Text);

            Assert.Equal(new[] { "保存成功！" }, Click("btnSave"));

            // A replacement keeps the stored issue date instead of resetting it to today.
            Assert.Equal(new DateTime(2024, 4, 1), Stored(已存编号).签发日期.Date);
            Assert.Equal("补办", Log().Single()["操作"]);
        }

        [Fact]
        public void 注销_须有原因_之后延期核查只读显示原因()
        {
            Open("1", "注销", 已存编号);
            Assert.False(Get<ToolStripButton>("btn打正本").Available);
            // Without a reason the save is refused and the status stays "有效".
            Assert.Equal(new[] { "请选择注销原因！" }, Click("btnSave"));
            Assert.Equal("有效", Stored(已存编号).许可证状态);

            Get<baseComboBox>("cbb注销原因").Text = "食品经营者申请注销食品经营许可";
            Assert.Equal(new[] { "保存成功！" }, Click("btnSave"));
            Assert.Equal("注销", Stored(已存编号).许可证状态);
            Assert.Equal(DateTime.Today, Stored(已存编号).状态日期.Date);

            // The deferred check opens the cancelled licence read-only, showing the stored reason
            // in a disabled combo box.
            Open("1", "延期核查", 已存编号);
            Assert.False(Get<ToolStripButton>("btnSave").Available);
            Assert.True(Get<baseComboBox>("cbb注销原因").Visible);
            Assert.False(Get<baseComboBox>("cbb注销原因").Enabled);
            Assert.Equal("食品经营者申请注销食品经营许可", Get<baseComboBox>("cbb注销原因").Text);
            Assert.False(Get<baseTextBox>("tbx经营者名称").Enabled);
        }

        [Fact]
        public void 保存前检查_每项给出提示且不保存()
        {
            // Each case breaks exactly one thing on an otherwise valid, filled form and gives the
            // one prompt that save must show.
            var cases = new (Action 改动, string 提示)[]
            {
                (() => SysConfigInfo.CurrentOrgan.信息公开网址 = "", "请到“系统管理 - 单位管理”里填写各省局向社会公开的食品经营者相关信息网址，或者联系管理员！"),
                (() => Get<baseTextBox>("tbx经营者名称").Text = "", "请填写经营者名称！"),
                (() => Get<baseTextBox>("tbx社会信用代码").Text = "", "请填写社会信用代码（身份证号码）！"),
                (() => Get<baseTextBox>("tbx法定代表人").Text = "", "请填写法定代表人（负责人）！"),
                (() => Get<baseTextBox>("tbx住所").Text = "", "请填写住所！"),
                (() => Get<baseTextBox>("tbx经营场所").Text = "", "请填写经营场所！"),
                (() => Get<baseTextBox>("tbx经营项目").Text = "", "请选择经营项目！"),
                (() => Get<baseTextBox>("tbx日常监督管理机构").Text = "", "请填写日常监督管理机构！"),
                (() => Get<baseComboBox>("cbb签发人").SelectedIndex = 0, "请选择签发人！"),
                (() => Get<DateTimePicker>("dtp有效期至").Value = Get<DateTimePicker>("dtp签发日期").Value.AddYears(5).AddDays(1), "有效期不能超过5年！"),
                (() => Get<baseTextBox>("tbx外设仓库名称").Text = "", "请填写外设仓库名称！"),
                (() => { Get<RadioButton>("radioButton3").Checked = true; Get<baseTextBox>("tbx外设仓库地址").Text = ""; }, "请填写外设仓库地址！"),
            };
            foreach (var c in cases)
            {
                // Every case starts from a newly opened and filled form, so edits from one case
                // never carry into the next.
                Open("1", "添加");
                Fill();
                c.改动();
                Assert.Equal(new[] { c.提示 }, Click("btnSave"));
                form.Close();
            }
            // Only the preloaded licence remains and the log is empty, which proves that no
            // refused save wrote anything.
            Assert.Single(new BnsLicense { DataFolder = store }.GetFoodLicenses().食品经营许可证);
            Assert.Empty(Log());
        }

        [Fact]
        public void 打印正本副本_保存后打出各格和二维码()
        {
            // Both workbook templates are placed in the 模板 folder for the duration of the block;
            // disposing removes them.
            using (Ui.Template("301_食品经营许可证正本.xls", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "模板", "301_食品经营许可证正本.xls")))
            using (Ui.Template("301_食品经营许可证副本.xls", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "模板", "301_食品经营许可证副本.xls")))
            {
                Open("1", "补办", 已存编号);
                Assert.Equal(new[] { "保存成功！" }, Click("btnSave"));
                string qr = Path.Combine(Application.StartupPath, "FoodQRCode4Print.png");

                // Both prints must pass without any prompt, each giving 15 entries: cells as "cell
                // ref text" and the QR picture with its position and size.
                string[] original = Ui.Printed(() => Assert.Empty(Click("btn打正本")));
                Assert.Equal(15, original.Length);
                Assert.Contains("cell C2 示范区便民超市有限公司", original);
                Assert.Contains("cell G2 " + 已存编号, original);
                Assert.Contains("cell B11 2029    3    31", original);
                Assert.Contains("cell F9 2024    4    1", original);
                Assert.Contains("picture " + qr + " left 162 top 135 width 114 height 114", original);
                // Decoding the printed PNG must return exactly the row's QR text.
                using (Image image = Image.FromFile(qr))
                    Assert.Equal(form.dr食品经营许可证.二维码, DimCode.Image2Text(image));

                string[] duplicate = Ui.Printed(() => Assert.Empty(Click("btn打副本")));
                Assert.Equal(15, duplicate.Length);
                Assert.Contains("cell C6 示范区建设路1号一层（仓库名称：便民超市仓库，具体地址：示范区仓储路8号）", duplicate);
                Assert.Contains("cell F12 张明", duplicate);
                Assert.Contains("picture " + qr + " left 162 top 180 width 110 height 110", duplicate);
                // The copy uses its own picture position and size, and the shared PNG is deleted
                // afterwards.
                File.Delete(qr);

                // With no external warehouse, the premises cell loses its bracketed warehouse
                // part; entry 4 is encoded as row^column^text, here row 6, column C.
                form.dr食品经营许可证.外设仓库类别 = "无外设仓库";
                Assert.Equal("6^C^示范区建设路1号一层", FrmFoodLicenseInfo.Build副本PrintData(form.dr食品经营许可证)[4]);
            }
        }

        [Fact]
        public void 保存失败_变更保留_打印被拒()
        {
            Open("1", "编辑", 已存编号);
            // The first save succeeds, so the failure below is caused only by the blocked service.
            Assert.Equal(new[] { "保存成功！" }, Click("btnSave"));
            BlockLicenceService();
            Get<baseTextBox>("tbx经营者名称").Text = "改后的名称";

            // The failure prompt begins with a fixed prefix followed by the bracketed error text.
            string failure = Click("btnSave").Single();
            Assert.StartsWith("保存失败！错误信息为：【", failure);
            // After a failed save, both print buttons refuse, because the row still holds unsaved
            // edits.
            Assert.Equal(new[] { "请先保存，再打印！" }, Click("btn打正本"));
            Assert.Equal(new[] { "请先保存，再打印！" }, Click("btn打副本"));
        }

        [Fact]
        public void 关闭_撤销未保存的修改()
        {
            Open("1", "编辑", 已存编号);
            BlockLicenceService();
            Get<baseTextBox>("tbx经营者名称").Text = "改后的名称";
            Click("btnSave");
            // A failed save still leaves the edit in the in-memory row.
            Assert.Equal("改后的名称", form.dr食品经营许可证.经营者名称);

            Ui.Boxes(() => Get<ToolStripButton>("btnClose").PerformClick());

            // Closing rejects the pending edit: the row returns to its stored name and
            // DataTable.GetChanges returns null because no changes are pending.
            Assert.Equal("示范区便民超市有限公司", form.dr食品经营许可证.经营者名称);
            Assert.Null(LicenseInfo._license.食品经营许可证.GetChanges());
        }

        [Fact]
        public void 查看填写说明_交给系统打开或提示丢失()
        {
            Open("1", "添加");
            // The help PDF is looked up relative to the current directory, so an empty folder
            // makes it count as missing.
            string folder = Ui.NewFolder(), cwd = Environment.CurrentDirectory;
            Environment.CurrentDirectory = folder;
            try
            {
                Assert.Equal(new[] { "《食品经营许可证填写说明》丢失，无法显示！重新安装系统能够解决这个问题！" }, Click("btn查看"));

                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "食品经营许可证填写说明.pdf"), Path.Combine(folder, "食品经营许可证填写说明.pdf"));
                // Found, so it goes to Process.Start: a viewer opens it, or, where none can (Mono
                // 6.8's shell execute never reaches xdg-open for an existing file), the notice says so.
                Assert.All(Click("btn查看"), box => Assert.StartsWith("无法打开《食品经营许可证填写说明》，请确保您电脑上已经安装了PDF文件查看器软件！", box));
            }
            finally
            {
                // The current directory is process-wide, so it is restored even if an assertion
                // fails.
                Environment.CurrentDirectory = cwd;
            }
        }

        [Fact]
        public void 日常监督管理人员菜单_空白项清空()
        {
            Open("1", "编辑", 已存编号);
            ContextMenuStrip menu = Get<ContextMenuStrip>("Menu日常监督管理人员");
            // The menu has three items: the signer first and a blank entry last.
            Assert.Equal(3, menu.Items.Count);
            Assert.Equal("签发人", menu.Items[0].Text);

            // The handler is invoked directly because clicking a context-menu item needs the menu
            // to be shown.
            Ui.Call(form, "Menu日常监督管理人员_ItemClicked", menu, new ToolStripItemClickedEventArgs(menu.Items[0]));
            Assert.Equal("李华", Get<baseTextBox>("tbx日常监督管理人员").Text);
            // The blank item clears the field instead of inserting text.
            Ui.Call(form, "Menu日常监督管理人员_ItemClicked", menu, new ToolStripItemClickedEventArgs(menu.Items[2]));
            Assert.Equal("", Get<baseTextBox>("tbx日常监督管理人员").Text);
        }

        [Fact]
        public void 许可证编号_同一前缀下顺序加一并带校验码()
        {
            // Login and LoadLicenses set up LicenseInfo without a form, so numbers are computed
            // from the loaded table alone.
            SysConfigInfo.Login(1);
            LicenseInfo.LoadLicenses();
            // With only the preloaded licence, the sequence before the final check digit goes from
            // 000001 to 000002 and the check digit is recomputed (2 becomes 9).
            Assert.Equal("JY11101050000029", LicenseInfo.GetFoodLicenseNo("1"));

            var table = LicenseInfo._license.食品经营许可证;
            // The first number shares the prefix with a higher sequence; the second has different
            // digits after the type digit and must be ignored.
            foreach (string no in new[] { "JY11101050000414", "JY12201010000990" })
            {
                var row = (食品经营许可证Row)table.NewRow();
                row.许可证编号 = no;
                table.Rows.Add(row);
            }
            // The highest matching sequence is 000041, so the next is 000042 with check digit 2;
            // type "3" has no stored numbers and starts again at 000001.
            Assert.Equal("JY11101050000422", LicenseInfo.GetFoodLicenseNo("1"));
            Assert.Equal("JY31101050000014", LicenseInfo.GetFoodLicenseNo("3"));
        }
    }
}
