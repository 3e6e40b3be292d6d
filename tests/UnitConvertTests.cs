/*
 * Drives a real UnitConvert form through reflection. Private fields give the tests its boxes and
 * buttons, and the protected On methods raise key and click events so the form's own handlers run.
 * Each test types into a box, raises key-up, then parses the other boxes and compares them within
 * a relative tolerance.
 */
using System;
using System.Globalization;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace 备份助手
{
    public class UnitConvertTests
    {
        // The form as Main creates it; the tests raise its controls' own events, so the wiring of
        // the constructor and of InitializeComponent is what runs.
        private readonly UnitConvert form = new UnitConvert();

        public UnitConvertTests()
        {
            // The form field is already built by now, since field initializers run before the
            // constructor body; the invariant culture makes the dot the decimal separator for
            // typed texts and for double.Parse in Shows.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
        }

        private T Field<T>(string name)
        {
            // A misspelt name makes GetField return null, so this line throws
            // NullReferenceException; a field of another type throws InvalidCastException.
            return (T)typeof(UnitConvert).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        private static void Raise(Control control, string method, EventArgs e)
        {
            // The overload is matched by the exact runtime type of e, so KeyEventArgs selects
            // OnKeyUp(KeyEventArgs); exceptions from handlers arrive wrapped in
            // TargetInvocationException.
            control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
        }

        private void Type(string box, string text)
        {
            TextBox textBox = Field<TextBox>(box);
            textBox.Text = text;
            // Setting Text does not raise KeyUp, so this raise is what runs the key-up handler
            // wired to the box.
            Raise(textBox, "OnKeyUp", new KeyEventArgs(Keys.D0));
        }

        private void Shows(string box, double expected)
        {
            double actual = double.Parse(Field<TextBox>(box).Text);
            // The tolerance is relative: for 2000 the band is ±0.000002, and for an expected 0 it
            // is zero, so the text must parse to exactly 0.
            double tolerance = Math.Abs(expected) * 1e-9;
            Assert.InRange(actual, expected - tolerance, expected + tolerance);
        }

        [Theory]
        [InlineData("textBox10", "2", "textBox4", 2000, "textBox2", 200000)]             // 千米 → 米, 厘米
        [InlineData("textBoxA6", "1", "textBoxA2", 10000, "textBoxA11", 15)]             // 公顷 → 平方米, 亩
        [InlineData("textBoxVV24", "35.3146667", "textBoxVV1", 1, "textBoxVV6", 1000)]   // 立方英尺 → 立方米, 升
        [InlineData("textBoxM3", "1", "textBoxM5", 2, "textBoxM18", 2.2046226218)]       // 千克 → 斤, 磅
        [InlineData("textBoxN2", "1", "textBoxN1", 1000, "textBoxN3", 100000000)]        // 千牛 → 牛, 达因
        [InlineData("textBoxP6", "2", "textBoxP1", 202650.0000032, "textBoxP8", 1519.8750000246)] // 标准大气压 → 帕, 毫米汞柱
        [InlineData("textBoxE4", "2", "textBoxE1", 7200000, "textBoxE9", 2000)]          // 千瓦时 → 焦耳, 瓦时
        [InlineData("textBoxPP2", "3", "textBoxPP1", 3000, "textBoxPP9", 4.02306)]       // 千瓦 → 瓦, 英制马力
        [InlineData("textBoxS2", "36", "textBoxS1", 10, "textBoxS10", 1000)]             // 千米/时 → 米/秒, 厘米/秒
        [InlineData("textBoxT3", "730", "textBoxT1", 2, "textBoxT2", 24)]                // 天 → 年, 月
        public void TypingInOneBoxFillsTheOthersOfItsPage(string typed, string text, string box1, double value1, string box2, double value2)
        {
            // For example, textBox10 (千米) given "2" must show 2000 in 米 and 200000 in 厘米.
            Type(typed, text);

            Shows(box1, value1);
            Shows(box2, value2);
        }

        [Fact]
        public void TemperatureBoxesConvertByTheirFormulas()
        {
            Type("tempC", "100");
            Shows("tempK", 373.15);
            Shows("tempF", 212);
            Shows("tempRe", 80);
            Shows("tempRa", 671.67);

            Type("tempC", "");
            // Typing 212 in 华氏度 must bring 摄氏度 back to 100, so conversion also runs from boxes
            // other than 摄氏度.
            Type("tempF", "212");
            Shows("tempC", 100);
        }

        private static int EmptyBoxes(Control container)
        {
            int boxes = 0;
            foreach (Control control in container.Controls)
            {
                if (control is TextBox)
                {
                    Assert.Equal("", control.Text);
                    boxes++;
                }
                if (control is GroupBox)
                {
                    // The volume and mass pages keep their boxes in group boxes, so recursion is
                    // needed; on the mass page the groups hold 4+4+4+15 = 27 boxes.
                    boxes += EmptyBoxes(control);
                }
            }
            return boxes;
        }

        [Theory]
        [InlineData("textBoxM3", "button4", "tabPage4", 27)]
        [InlineData("textBoxN2", "button5", "tabPage5", 11)]
        public void ClearButtonEmptiesEveryBoxOfItsPage(string typed, string button, string page, int boxes)
        {
            Type(typed, "1");

            Raise(Field<Button>(button), "OnClick", EventArgs.Empty);

            // The count also proves that no box was skipped, not only that the boxes found are
            // empty.
            Assert.Equal(boxes, EmptyBoxes(Field<TabPage>(page)));
        }

        [Fact]
        public void EmptiedBoxReadsZeroAndTypedBoxKeepsItsText()
        {
            Type("textBoxA0", "5");
            Type("textBoxA0", "");
            // An emptied box is refilled with "0", and the other boxes on its page show zero.
            Assert.Equal("0", Field<TextBox>("textBoxA0").Text);
            Shows("textBoxA2", 0);

            // The caret follows the 0, so the next digit typed is not put in front of it.
            foreach (string box in new[] { "textBox4", "textBoxA0", "textBoxVV1" })
            {
                Type(box, "");
                Assert.Equal(1, Field<TextBox>(box).SelectionStart);
            }

            // The typed box keeps "1.50" as written rather than being reformatted, while 升 gets
            // 1.50 × 1000 = 1500.
            Type("textBoxVV1", "1.50");
            Assert.Equal("1.50", Field<TextBox>("textBoxVV1").Text);
            Shows("textBoxVV6", 1500);
        }

        [Theory]
        [InlineData('a', true)]
        [InlineData('5', false)]
        [InlineData('.', false)]
        [InlineData('\b', false)]
        public void LengthBoxesLetOnlyDigitsDotAndBackspaceThrough(char key, bool dropped)
        {
            KeyPressEventArgs e = new KeyPressEventArgs(key);

            Raise(Field<TextBox>("textBox1"), "OnKeyPress", e);

            // Handled set to true means the box drops the character; textBox1 gets
            // textBoxL1_KeyPress from InitializeComponent.
            Assert.Equal(dropped, e.Handled);
        }
    }
}
