using System;
using System.Drawing;
using System.Windows.Forms;

namespace 备份助手
{
    partial class UnitConvert
    {
        /// <summary>
        /// Builds the window: one page a quantity, each with its 清空 button and a label and a box
        /// for every unit, the box's Tag being its index into the page's rate table.
        /// </summary>
        private void InitializeComponent()
        {
            tabuniteconvert = new TabControl();
            tabuniteconvert.Dock = DockStyle.Fill;

            Page(out tabPage1, "长度", out button1, button1_Click);
            Unit(tabPage1, out label1, out textBox1, 0, "毫米");
            Unit(tabPage1, out label2, out textBox2, 1, "厘米");
            Unit(tabPage1, out label3, out textBox3, 2, "分米");
            Unit(tabPage1, out label4, out textBox4, 3, "米");
            Unit(tabPage1, out label5, out textBox5, 4, "埃");
            Unit(tabPage1, out label6, out textBox6, 5, "纳米");
            Unit(tabPage1, out label7, out textBox7, 6, "微米");
            Unit(tabPage1, out label8, out textBox8, 7, "忽米");
            Unit(tabPage1, out label9, out textBox9, 8, "丝米");
            Unit(tabPage1, out label10, out textBox10, 9, "千米");
            Unit(tabPage1, out label11, out textBox11, 10, "里");
            Unit(tabPage1, out label12, out textBox12, 11, "市尺");
            Unit(tabPage1, out label13, out textBox13, 12, "市分");
            Unit(tabPage1, out label14, out textBox14, 13, "海里");
            Unit(tabPage1, out label15, out textBox15, 14, "英里");
            Unit(tabPage1, out label16, out textBox16, 15, "码");
            Unit(tabPage1, out label17, out textBox17, 16, "英寸");
            Unit(tabPage1, out label18, out textBox18, 17, "丈");
            Unit(tabPage1, out label19, out textBox19, 18, "寸");
            Unit(tabPage1, out label20, out textBox20, 19, "分");
            Unit(tabPage1, out label21, out textBox21, 20, "英寻");
            Unit(tabPage1, out label22, out textBox22, 21, "≈弗隆");
            Unit(tabPage1, out label23, out textBox23, 22, "英尺");
            Unit(tabPage1, out label24, out textBox24, 23, "光年");
            Unit(tabPage1, out label25, out textBox25, 24, "密耳");
            Unit(tabPage1, out label26, out textBox26, 25, "飞米");
            Unit(tabPage1, out label27, out textBox27, 26, "令(链的百分之一)");
            foreach (Control control in tabPage1.Controls)
            {
                if (control is TextBox)
                {
                    control.KeyUp += textBox1_KeyUp;
                    control.KeyPress += textBoxL1_KeyPress;
                }
            }

            Page(out tabPage2, "面积", out button3, button3_Click);
            Unit(tabPage2, out label66, out textBoxA0, 0, "平方毫米");
            Unit(tabPage2, out label69, out textBoxA1, 1, "平方厘米");
            Unit(tabPage2, out label71, out textBoxA2, 2, "平方米");
            Unit(tabPage2, out label74, out textBoxA3, 3, "平方千米");
            Unit(tabPage2, out label78, out textBoxA4, 4, "平方英寸");
            Unit(tabPage2, out label80, out textBoxA5, 5, "平方英尺");
            Unit(tabPage2, out label93, out textBoxA6, 6, "公顷");
            Unit(tabPage2, out label94, out textBoxA7, 7, "顷");
            Unit(tabPage2, out label96, out textBoxA8, 8, "英亩");
            Unit(tabPage2, out label98, out textBoxA9, 9, "公亩");
            Unit(tabPage2, out label99, out textBoxA10, 10, "平方码");
            Unit(tabPage2, out label102, out textBoxA11, 11, "亩");
            Unit(tabPage2, out label103, out textBoxA12, 12, "平方杆");
            Unit(tabPage2, out label106, out textBoxA13, 13, "平方尺");
            Unit(tabPage2, out label107, out textBoxA14, 14, "平方丈");
            foreach (Control control in tabPage2.Controls)
            {
                if (control is TextBox)
                {
                    control.KeyUp += textBoxA0_KeyUp;
                }
            }

            Page(out tabPage3, "体积", out button2, button2_Click);
            Group(out groupBox7, tabPage3, "公制", 5, 4);
            Unit(groupBox7, out label109, out textBoxVV1, 0, "立方米");
            Unit(groupBox7, out label110, out textBoxVV2, 1, "十升");
            Unit(groupBox7, out label111, out textBoxVV3, 2, "分升");
            Unit(groupBox7, out label112, out textBoxVV4, 3, "毫升");
            Unit(groupBox7, out label113, out textBoxVV5, 4, "百升");
            Unit(groupBox7, out label114, out textBoxVV6, 5, "升");
            Unit(groupBox7, out label115, out textBoxVV7, 6, "厘升");
            Unit(groupBox7, out label116, out textBoxVV8, 7, "立方毫米");
            Unit(groupBox7, out label117, out textBoxVV9, 8, "汤匙(公制)");
            Unit(groupBox7, out label118, out textBoxVV10, 9, "茶匙(公制)");
            Group(out groupBox6, tabPage3, "美制", 147, 4);
            Unit(groupBox6, out label88, out textBoxVV11, 10, "桶(石油)");
            Unit(groupBox6, out label95, out textBoxVV12, 11, "夸脱(干量)");
            Unit(groupBox6, out label97, out textBoxVV13, 12, "及耳");
            Unit(groupBox6, out label100, out textBoxVV14, 13, "液量打兰");
            Unit(groupBox6, out label101, out textBoxVV15, 14, "加仑");
            Unit(groupBox6, out label104, out textBoxVV16, 15, "蒲式耳");
            Unit(groupBox6, out label105, out textBoxVV17, 16, "液量盎司(英制)");
            Unit(groupBox6, out label108, out textBoxVV18, 17, "≈量滴");
            Unit(groupBox6, out label119, out textBoxVV19, 18, "配克");
            Unit(groupBox6, out label120, out textBoxVV20, 19, "桶(干量)");
            Unit(groupBox6, out label121, out textBoxVV21, 20, "茶匙");
            Unit(groupBox6, out label122, out textBoxVV22, 21, "杯");
            Group(out groupBox2, tabPage3, "英制", 289, 2);
            Unit(groupBox2, out label75, out textBoxVV23, 22, "英亩·英尺");
            Unit(groupBox2, out label83, out textBoxVV24, 23, "立方英尺");
            Unit(groupBox2, out label84, out textBoxVV25, 24, "立方码");
            Unit(groupBox2, out label87, out textBoxVV26, 25, "立方英寸");
            Unit(groupBox2, out label123, out textBoxVV27, 26, "桶(英制)");
            Unit(groupBox2, out label124, out textBoxVV28, 27, "蒲式耳(英制)");

            Page(out tabPage4, "质量", out button4, button4_Click);
            Group(out groupBox1, tabPage4, "公制", 5, 2);
            Unit(groupBox1, out label29, out textBoxM1, 0, "吨");
            Unit(groupBox1, out label30, out textBoxM2, 1, "克");
            Unit(groupBox1, out label33, out textBoxM3, 2, "千克");
            Unit(groupBox1, out label41, out textBoxM4, 3, "毫克");
            Group(out groupBox3, tabPage4, "市制", 91, 2);
            Unit(groupBox3, out label31, out textBoxM5, 4, "斤");
            Unit(groupBox3, out label39, out textBoxM6, 5, "两");
            Unit(groupBox3, out label43, out textBoxM7, 6, "担");
            Unit(groupBox3, out label45, out textBoxM8, 7, "钱");
            Group(out groupBox4, tabPage4, "金衡制", 177, 2);
            Unit(groupBox4, out label32, out textBoxM9, 8, "金衡磅");
            Unit(groupBox4, out label34, out textBoxM10, 9, "金衡盎司");
            Unit(groupBox4, out label35, out textBoxM11, 10, "英钱");
            Unit(groupBox4, out label49, out textBoxM12, 11, "格令(金衡)");
            Group(out groupBox5, tabPage4, "常衡制及其他", 263, 5);
            Unit(groupBox5, out label28, out textBoxM13, 12, "长吨");
            Unit(groupBox5, out label36, out textBoxM14, 13, "短吨");
            Unit(groupBox5, out label37, out textBoxM15, 14, "英担");
            Unit(groupBox5, out label38, out textBoxM16, 15, "美担");
            Unit(groupBox5, out label40, out textBoxM17, 16, "英石");
            Unit(groupBox5, out label42, out textBoxM18, 17, "磅");
            Unit(groupBox5, out label44, out textBoxM19, 18, "盎司");
            Unit(groupBox5, out label46, out textBoxM20, 19, "打兰");
            Unit(groupBox5, out label47, out textBoxM21, 20, "格令(常衡)");
            Unit(groupBox5, out label48, out textBoxM22, 21, "克拉");
            Unit(groupBox5, out label50, out textBoxM23, 22, "太阳质量");
            Unit(groupBox5, out label51, out textBoxM24, 23, "地球质量");
            Unit(groupBox5, out label52, out textBoxM25, 24, "格令(药衡)");
            Unit(groupBox5, out label53, out textBoxM26, 25, "米制斯勒格");
            Unit(groupBox5, out label54, out textBoxM27, 26, "原子质量单位");

            Page(out tabPage5, "力", out button5, button5_Click);
            Unit(tabPage5, out label55, out textBoxN1, 0, "牛");
            Unit(tabPage5, out label56, out textBoxN2, 1, "千牛");
            Unit(tabPage5, out label57, out textBoxN3, 2, "达因");
            Unit(tabPage5, out label58, out textBoxN4, 3, "千克力");
            Unit(tabPage5, out label59, out textBoxN5, 4, "磅力");
            Unit(tabPage5, out label60, out textBoxN6, 5, "千磅力");
            Unit(tabPage5, out label61, out textBoxN7, 6, "吨力");
            Unit(tabPage5, out label62, out textBoxN8, 7, "磅达");
            Unit(tabPage5, out label63, out textBoxN9, 8, "兆牛");
            Unit(tabPage5, out label64, out textBoxN10, 9, "斯坦");
            Unit(tabPage5, out label65, out textBoxN11, 10, "焦耳/毫米");

            Page(out tabPage6, "压强", out button6, button6_Click);
            Unit(tabPage6, out label67, out textBoxP1, 0, "帕");
            Unit(tabPage6, out label68, out textBoxP2, 1, "牛/平方米");
            Unit(tabPage6, out label70, out textBoxP3, 2, "巴");
            Unit(tabPage6, out label72, out textBoxP4, 3, "千克力/平方米");
            Unit(tabPage6, out label73, out textBoxP5, 4, "达因/平方厘米");
            Unit(tabPage6, out label76, out textBoxP6, 5, "标准大气压");
            Unit(tabPage6, out label77, out textBoxP7, 6, "千克力/平方厘米");
            Unit(tabPage6, out label79, out textBoxP8, 7, "毫米汞柱");
            Unit(tabPage6, out label81, out textBoxP9, 8, "磅力/平方英尺");
            Unit(tabPage6, out label82, out textBoxP10, 9, "磅力/平方英寸");
            Unit(tabPage6, out label85, out textBoxP11, 10, "兆帕");
            Unit(tabPage6, out label86, out textBoxP12, 11, "英尺汞柱");
            Unit(tabPage6, out label89, out textBoxP13, 12, "英尺水柱");
            Unit(tabPage6, out label90, out textBoxP14, 13, "千帕");
            Unit(tabPage6, out label91, out textBoxP15, 14, "毫米水柱");
            Unit(tabPage6, out label92, out textBoxP16, 15, "工程大气压");

            Page(out tabPage7, "能量", out button7, button7_Click);
            Unit(tabPage7, out label125, out textBoxE1, 0, "焦耳");
            Unit(tabPage7, out label126, out textBoxE2, 1, "尔格");
            Unit(tabPage7, out label127, out textBoxE3, 2, "千克力·米");
            Unit(tabPage7, out label128, out textBoxE4, 3, "千瓦时");
            Unit(tabPage7, out label129, out textBoxE5, 4, "英尺·磅力");
            Unit(tabPage7, out label130, out textBoxE6, 5, "英热单位");
            Unit(tabPage7, out label131, out textBoxE7, 6, "英制马力·时");
            Unit(tabPage7, out label132, out textBoxE8, 7, "米制马力·时");
            Unit(tabPage7, out label133, out textBoxE9, 8, "瓦时");
            Unit(tabPage7, out label134, out textBoxE10, 9, "电子伏");
            Unit(tabPage7, out label135, out textBoxE11, 10, "国际卡");
            Unit(tabPage7, out label136, out textBoxE12, 11, "平均卡");
            Unit(tabPage7, out label137, out textBoxE13, 12, "热化学卡");
            Unit(tabPage7, out label138, out textBoxE14, 13, "吉卡");
            Unit(tabPage7, out label139, out textBoxE15, 14, "瓦·秒");
            Unit(tabPage7, out label140, out textBoxE16, 15, "升·大气压");

            Page(out tabPage8, "功率", out button8, button8_Click);
            Unit(tabPage8, out label141, out textBoxPP1, 0, "瓦");
            Unit(tabPage8, out label142, out textBoxPP2, 1, "千瓦");
            Unit(tabPage8, out label143, out textBoxPP3, 2, "尔格/秒");
            Unit(tabPage8, out label144, out textBoxPP4, 3, "千克力·米/秒");
            Unit(tabPage8, out label145, out textBoxPP5, 4, "千卡/秒");
            Unit(tabPage8, out label146, out textBoxPP6, 5, "≈英尺·磅力/秒");
            Unit(tabPage8, out label147, out textBoxPP7, 6, "英热单位/秒");
            Unit(tabPage8, out label148, out textBoxPP8, 7, "千卡/时");
            Unit(tabPage8, out label149, out textBoxPP9, 8, "英制马力");
            Unit(tabPage8, out label150, out textBoxPP10, 9, "米制马力");
            Unit(tabPage8, out label151, out textBoxPP11, 10, "卡/秒");
            Unit(tabPage8, out label152, out textBoxPP12, 11, "英尺·磅力/秒");
            Unit(tabPage8, out label153, out textBoxPP13, 12, "焦耳/秒");
            Unit(tabPage8, out label155, out textBoxPP14, 13, "伏安");
            Unit(tabPage8, out label156, out textBoxPP15, 14, "千卡/分");

            Page(out tabPage9, "速度", out button9, button9_Click);
            Unit(tabPage9, out label154, out textBoxS1, 0, "米/秒");
            Unit(tabPage9, out label158, out textBoxS2, 1, "千米/时");
            Unit(tabPage9, out label159, out textBoxS3, 2, "米/时");
            Unit(tabPage9, out label160, out textBoxS4, 3, "节");
            Unit(tabPage9, out label161, out textBoxS5, 4, "英尺/时");
            Unit(tabPage9, out label162, out textBoxS6, 5, "英尺/分");
            Unit(tabPage9, out label163, out textBoxS7, 6, "英尺/秒");
            Unit(tabPage9, out label164, out textBoxS8, 7, "英寸/秒");
            Unit(tabPage9, out label165, out textBoxS9, 8, "英里/时");
            Unit(tabPage9, out label166, out textBoxS10, 9, "厘米/秒");

            Page(out tabPage10, "温度", out button10, button10_Click);
            Unit(tabPage10, out temC, out tempC, 0, "摄氏度");
            Unit(tabPage10, out label169, out tempK, 1, "开尔文");
            Unit(tabPage10, out label157, out tempF, 2, "华氏度");
            Unit(tabPage10, out label167, out tempRe, 3, "列氏度");
            Unit(tabPage10, out label168, out tempRa, 4, "兰氏度");

            Page(out tabPage11, "时间", out button11, button11_Click);
            Unit(tabPage11, out label170, out textBoxT1, 0, "年");
            Unit(tabPage11, out label171, out textBoxT2, 1, "月");
            Unit(tabPage11, out label172, out textBoxT3, 2, "天");
            Unit(tabPage11, out label173, out textBoxT4, 3, "小时");
            Unit(tabPage11, out label174, out textBoxT5, 4, "分钟");
            Unit(tabPage11, out label175, out textBoxT6, 5, "秒");
            Unit(tabPage11, out label176, out textBoxT7, 6, "周");
            Unit(tabPage11, out label177, out textBoxT8, 7, "毫秒");

            ClientSize = new Size(760, 500);
            Controls.Add(tabuniteconvert);
            Text = "单位换算";
        }

        /// <summary>
        /// Adds a page to tabuniteconvert, with its 清空 button at the bottom right.
        /// </summary>
        private void Page(out TabPage page, string text, out Button button, EventHandler click)
        {
            page = new TabPage(text);
            button = new Button();
            button.Text = "清空";
            button.Location = new Point(655, 435);
            button.Click += click;
            page.Controls.Add(button);
            tabuniteconvert.TabPages.Add(page);
        }

        /// <summary>
        /// Adds a group box across the page at top, tall enough for rows rows of units.
        /// </summary>
        private void Group(out GroupBox group, TabPage page, string text, int top, int rows)
        {
            group = new GroupBox();
            group.Text = text;
            group.Location = new Point(5, top);
            group.Size = new Size(740, 25 + rows * 28);
            page.Controls.Add(group);
        }

        /// <summary>
        /// Adds a unit's label and box to container, three units a row, after those it holds
        /// already (a page's button takes no place of its own).
        /// </summary>
        private void Unit(Control container, out Label label, out TextBox textBox, int tag, string text)
        {
            int n = container.Controls.Count / 2;
            int x = 10 + n % 3 * 245;
            int y = (container is GroupBox ? 20 : 15) + n / 3 * 28;
            label = new Label();
            label.Text = text;
            label.TextAlign = ContentAlignment.MiddleRight;
            label.Location = new Point(x, y);
            label.Size = new Size(105, 22);
            textBox = new TextBox();
            textBox.Tag = tag;
            textBox.Location = new Point(x + 110, y);
            textBox.Size = new Size(120, 22);
            container.Controls.Add(label);
            container.Controls.Add(textBox);
        }
    }
}
