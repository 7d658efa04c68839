using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BLL;
using Common;
using License;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The public calls of the document base control and the QR helper, made as a document
    /// control makes them, on the stand-ins and with templates that the test supplies.
    /// </summary>
    public class BaseUserControlTests : IDisposable
    {
        /// <summary>
        /// Failure boxes start with this notice and carry more text after it, so the tests compare
        /// only this prefix.
        /// </summary>
        private const string OfficeNotice = "打印执法文书，请安装微软原版Office2007或Office2010！";
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own empty desktop
        /// folder and the Directory.GetFiles check can only see that test's own exports.
        /// </summary>
        private readonly string desktop = Ui.NewFolder();

        public BaseUserControlTests()
        {
            Ui.FreshStore();
            SysConfigInfo.Login(1);
            Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", desktop);
        }

        public void Dispose()
        {
            // Clearing the variable keeps a deleted folder from being used after the test ends.
            Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", null);
        }

        [Fact]
        public void InitControls_禁用直属和选项卡页上的编辑控件()
        {
            var control = new BaseUserControl();
            Control[] editors = { new baseTextBox(), new baseComboBox(), new baseRichTextBox(), new DateTimePicker(), new NumericUpDown() };
            control.Controls.AddRange(editors);
            var tabs = new TabControl();
            var page = new TabPage();
            var onPage = new baseTextBox();
            page.Controls.Add(onPage);
            tabs.TabPages.Add(page);
            var group = new GroupBox();
            var inGroup = new baseTextBox();
            group.Controls.Add(inGroup);
            var plain = new TextBox();
            control.Controls.AddRange(new Control[] { tabs, group, plain });
            Assert.True(control.CanEdit);

            // Editors placed directly on the control or on a tab page are disabled. Those inside a
            // GroupBox, and a plain TextBox, stay enabled, and CanEdit turns false.
            control.InitControls();

            Assert.All(editors, c => Assert.False(c.Enabled));
            Assert.False(onPage.Enabled);
            Assert.True(inGroup.Enabled);
            Assert.True(plain.Enabled);
            Assert.False(control.CanEdit);
        }

        [Fact]
        public void 默认的导出套打直接打印盖章_提示不支持()
        {
            var control = new BaseUserControl();
            // The base control supports none of these four outputs, so each call shows exactly one
            // notice, in the order the calls are made.
            Assert.Equal(new[] { "当前文书不支持导出为Office文档！", "当前文书不支持套打，请点击“打印”按钮进行标准打印输出！", "当前文书不支持直接打印，请点击“套打”按钮进行套打输出！", "当前文书不是对外文书，不支持盖章！" },
                Ui.Boxes(() => { control.SaveAs(); control.PrintWithTemplate(); control.PrintOnBlankPaper(); control.Seal(); }));
        }

        [Fact]
        public void PrintExcel_填格放图画线画斜线_打印或导出到桌面()
        {
            string picture = Path.Combine(desktop, "photo.png");
            using (var bitmap = new Bitmap(4, 4)) bitmap.Save(picture);
            // Excel entries take the form row^column^value. A null entry, and a picture whose file
            // does not exist, produce no record. picPhoto and picImage give different positions,
            // and a value of "\\" sets the cell's diagonal borders.
            string[] data = { "5^C^张三", null, "6^D^picPhoto," + picture + ",40,30", "7^B^picImage," + picture + ",40,30", "7^C^picImage,missing.png,40,30", "8^A^LongLine,9,C", "9^E^\\" };
            string[] expected =
            {
                "cell C5 张三",
                "picture " + picture + " left 162 top 75 width 40 height 30",
                "picture " + picture + " left 61 top 82.5 width 40 height 30",
                "line 0,105 162,135",
                "border E9 xlDiagonalDown LineStyle xlContinuous",
                "border E9 xlDiagonalDown ColorIndex xlColorIndexAutomatic",
                "border E9 xlDiagonalUp LineStyle xlLineStyleNone",
            };
            using (Ui.Template("测试文书.xls"))
            {
                // Printing shows no box at all. Exporting then writes the same records that
                // printing wrote to standard output into a file of the template's name on the
                // desktop.
                Assert.Equal(expected, Ui.Printed(() => Assert.Empty(Ui.Boxes(() => BaseUserControl.PrintExcel("测试文书.xls", data)))));

                Assert.Equal(new[] { "已导出到桌面！" }, Ui.Boxes(() => BaseUserControl.SaveAsExcel("测试文书.xls", data)));
                Assert.Equal(expected, File.ReadAllLines(Path.Combine(desktop, "测试文书.xls")));
            }
        }

        [Fact]
        public void PrintWord_填书签_打印或导出到桌面()
        {
            // Word entries take the form bookmark^text, and a null entry is skipped.
            string[] data = { "姓名^张三", null, "日期^2026年12月13日" };
            string[] expected = { "bookmark 姓名 张三", "bookmark 日期 2026年12月13日" };
            using (Ui.Template("测试文书.doc"))
            {
                Assert.Equal(expected, Ui.Printed(() => Assert.Empty(Ui.Boxes(() => BaseUserControl.PrintWord("测试文书.doc", data)))));

                Assert.Equal(new[] { "已导出到桌面！" }, Ui.Boxes(() => BaseUserControl.SaveAsWord("测试文书.doc", data)));
                Assert.Equal(expected, File.ReadAllLines(Path.Combine(desktop, "测试文书.doc")));
            }
        }

        [Fact]
        public void 文书输出的错误_无导出权限_模板缺失_填写出错()
        {
            // A template that is missing is reported before any filling starts, for both Excel and
            // Word.
            Assert.Equal(new[] { "文书模板未找到。", "文书模板未找到。" },
                Ui.Boxes(() => { BaseUserControl.PrintExcel("没有的模板.xls", new string[0]); BaseUserControl.PrintWord("没有的模板.doc", new string[0]); }));

            using (Ui.Template("测试文书.xls"))
            using (Ui.Template("测试文书.doc"))
            {
                // A row that is not a number, or a Word entry without ^, makes filling fail. Each
                // failure shows one box that starts with the Office notice.
                string[] boxes = Ui.Boxes(() => { BaseUserControl.PrintExcel("测试文书.xls", new[] { "x^C^文本" }); BaseUserControl.PrintWord("测试文书.doc", new[] { "没有文本的书签" }); }).ToArray();
                Assert.Equal(2, boxes.Length);
                Assert.All(boxes, box => Assert.StartsWith(OfficeNotice, box));

                // The session from Login(3) lacks export permission, so both exports are refused
                // and nothing reaches the desktop.
                SysConfigInfo.Login(3);
                Assert.Equal(new[] { "你没有文书导出权限，请联系系统管理员！", "你没有文书导出权限，请联系系统管理员！" },
                    Ui.Boxes(() => { BaseUserControl.SaveAsExcel("测试文书.xls", new[] { "5^C^文本" }); BaseUserControl.SaveAsWord("测试文书.doc", new[] { "姓名^张三" }); }));
                Assert.Empty(Directory.GetFiles(desktop));
            }
        }

        [Fact]
        public void 右键菜单_备注按序号_环境变量_只填空菜单()
        {
            var control = new BaseUserControl();
            var menu = new ContextMenuStrip();
            // The second call adds nothing, because the menus are filled only while they are
            // empty.
            control.InitContextMenuStrip(menu);
            control.InitContextMenuStrip(menu);
            Assert.Equal(new[] { "经核查，情况属实。", "以下空白" }, menu.Items.Cast<ToolStripItem>().Select(i => i.Text));

            var template = new ContextMenuStrip();
            control.InitTemplateContextMenuStrip(template);
            control.InitTemplateContextMenuStrip(template);
            Assert.Equal(new[] { "插入<%机构名称%>", "插入<%当前用户%>", "插入<%当前日期%>" }, template.Items.Cast<ToolStripItem>().Select(i => i.Text));
        }

        [Fact]
        public void FillCheckUsersMenu_按环节列出人员()
        {
            var menu = new ContextMenuStrip();
            // Each step is paired with the expected concatenation of Name and Text for every item
            // after the first three. 签发人 is expected to list no one.
            foreach (var step in new[] { (审批环节.承办部门, "3王芳"), (审批环节.审核, "2李华"), (审批环节.批准, "1张明"), (审批环节.办理人员, "1张明2李华3王芳"), (审批环节.签发人, "") })
            {
                BaseUserControl.FillCheckUsersMenu(menu, step.Item1);
                Assert.Equal(step.Item1.ToString(), menu.Items[0].Text);
                Assert.IsType<ToolStripSeparator>(menu.Items[1]);
                Assert.Equal("", menu.Items[2].Text);
                Assert.Equal(step.Item2, string.Concat(menu.Items.Cast<ToolStripItem>().Skip(3).Select(i => i.Name + i.Text)));
            }
        }

        [Fact]
        public void DimCode_文本与二维码互转()
        {
            const string text = "示范区好味餐饮店，JY21101050000013，http://xxgk.example.org/spjy";
            using (Bitmap code = DimCode.Text2Bitmap(text))
            {
                Assert.Equal(new Size(300, 300), code.Size);
                Assert.Equal(text, DimCode.Image2Text(code));
            }
            using (var blank = new Bitmap(300, 300))
                Assert.Equal("No barcode was found in the image.", DimCode.Image2Text(blank));
        }
    }
}
