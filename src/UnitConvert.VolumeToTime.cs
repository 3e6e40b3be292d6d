/*
 * Keeps groups of unit text boxes in step as the user types: each KeyUp handler reads the box that
 * was typed in, finds its unit from the box's Tag, turns the value into a common base, and writes
 * every other box of the group from that base. Most groups share one scheme: divide by the typed
 * unit's entry in a rate array, then multiply by each entry into the shared output array. The
 * temperature group instead converts through Celsius with fixed formulas. The fields inputValue,
 * indexTB and output are shared by all handlers, and each handler resets inputValue to 0 when it
 * ends. Button handlers empty the boxes of a tab page or group box, and Dispose releases the
 * designer's components.
 */
using System;
using System.Windows.Forms;

namespace 备份助手
{
    public partial class UnitConvert : Form
    {
        /// <summary>
        /// Subscribes one shared KeyUp handler to every box of each group, so each group has a
        /// single conversion routine and tells the box that fired apart only through sender and its
        /// Tag. A box added to a group needs a line here, an entry in that group's rate array at
        /// its Tag position, and a write in the handler. Subscribing a box twice would run its
        /// handler twice per key release.
        /// </summary>
        public UnitConvert()
        {
            // Has to precede the subscriptions below, which would throw NullReferenceException on
            // any box field that is still null.
            InitializeComponent();
            // KeyUp fires on the release of every key, arrows and Shift included, so the whole
            // group is recomputed even when the text did not change. The numbers shown stay the
            // same, since each run starts from the sender's current text.
            textBoxVV1.KeyUp += textBoxVV1_KeyUp;       //体积
            textBoxVV2.KeyUp += textBoxVV1_KeyUp;
            textBoxVV3.KeyUp += textBoxVV1_KeyUp;
            textBoxVV4.KeyUp += textBoxVV1_KeyUp;
            textBoxVV5.KeyUp += textBoxVV1_KeyUp;
            textBoxVV6.KeyUp += textBoxVV1_KeyUp;
            textBoxVV7.KeyUp += textBoxVV1_KeyUp;
            textBoxVV8.KeyUp += textBoxVV1_KeyUp;
            textBoxVV9.KeyUp += textBoxVV1_KeyUp;
            textBoxVV10.KeyUp += textBoxVV1_KeyUp;
            textBoxVV11.KeyUp += textBoxVV1_KeyUp;
            textBoxVV12.KeyUp += textBoxVV1_KeyUp;
            textBoxVV13.KeyUp += textBoxVV1_KeyUp;
            textBoxVV14.KeyUp += textBoxVV1_KeyUp;
            textBoxVV15.KeyUp += textBoxVV1_KeyUp;
            textBoxVV16.KeyUp += textBoxVV1_KeyUp;
            textBoxVV17.KeyUp += textBoxVV1_KeyUp;
            textBoxVV18.KeyUp += textBoxVV1_KeyUp;
            textBoxVV19.KeyUp += textBoxVV1_KeyUp;
            textBoxVV20.KeyUp += textBoxVV1_KeyUp;
            textBoxVV21.KeyUp += textBoxVV1_KeyUp;
            textBoxVV22.KeyUp += textBoxVV1_KeyUp;
            textBoxVV23.KeyUp += textBoxVV1_KeyUp;
            textBoxVV24.KeyUp += textBoxVV1_KeyUp;
            textBoxVV25.KeyUp += textBoxVV1_KeyUp;
            textBoxVV26.KeyUp += textBoxVV1_KeyUp;
            textBoxVV27.KeyUp += textBoxVV1_KeyUp;
            textBoxVV28.KeyUp += textBoxVV1_KeyUp;

            textBoxM1.KeyUp += textBoxM1_KeyUp;     //质量
            textBoxM2.KeyUp += textBoxM1_KeyUp;
            textBoxM3.KeyUp += textBoxM1_KeyUp;
            textBoxM4.KeyUp += textBoxM1_KeyUp;
            textBoxM5.KeyUp += textBoxM1_KeyUp;
            textBoxM6.KeyUp += textBoxM1_KeyUp;
            textBoxM7.KeyUp += textBoxM1_KeyUp;
            textBoxM8.KeyUp += textBoxM1_KeyUp;
            textBoxM9.KeyUp += textBoxM1_KeyUp;
            textBoxM10.KeyUp += textBoxM1_KeyUp;
            textBoxM11.KeyUp += textBoxM1_KeyUp;
            textBoxM12.KeyUp += textBoxM1_KeyUp;
            textBoxM13.KeyUp += textBoxM1_KeyUp;
            textBoxM14.KeyUp += textBoxM1_KeyUp;
            textBoxM15.KeyUp += textBoxM1_KeyUp;
            textBoxM16.KeyUp += textBoxM1_KeyUp;
            textBoxM17.KeyUp += textBoxM1_KeyUp;
            textBoxM18.KeyUp += textBoxM1_KeyUp;
            textBoxM19.KeyUp += textBoxM1_KeyUp;
            textBoxM20.KeyUp += textBoxM1_KeyUp;
            textBoxM21.KeyUp += textBoxM1_KeyUp;
            textBoxM22.KeyUp += textBoxM1_KeyUp;
            textBoxM23.KeyUp += textBoxM1_KeyUp;
            textBoxM24.KeyUp += textBoxM1_KeyUp;
            textBoxM25.KeyUp += textBoxM1_KeyUp;
            textBoxM26.KeyUp += textBoxM1_KeyUp;
            textBoxM27.KeyUp += textBoxM1_KeyUp;

            // Eleven force boxes. The order of these lines does not matter, because the handler
            // learns the unit from Tag, not from which subscription fired.
            textBoxN1.KeyUp += textBoxN1_KeyUp;           //力
            textBoxN2.KeyUp += textBoxN1_KeyUp;
            textBoxN3.KeyUp += textBoxN1_KeyUp;
            textBoxN4.KeyUp += textBoxN1_KeyUp;
            textBoxN5.KeyUp += textBoxN1_KeyUp;
            textBoxN6.KeyUp += textBoxN1_KeyUp;
            textBoxN7.KeyUp += textBoxN1_KeyUp;
            textBoxN8.KeyUp += textBoxN1_KeyUp;
            textBoxN9.KeyUp += textBoxN1_KeyUp;
            textBoxN10.KeyUp += textBoxN1_KeyUp;
            textBoxN11.KeyUp += textBoxN1_KeyUp;

            // Sixteen pressure boxes, written from output[0] to output[15] by textBoxP1_KeyUp.
            textBoxP1.KeyUp += textBoxP1_KeyUp;         //压强
            textBoxP2.KeyUp += textBoxP1_KeyUp;
            textBoxP3.KeyUp += textBoxP1_KeyUp;
            textBoxP4.KeyUp += textBoxP1_KeyUp;
            textBoxP5.KeyUp += textBoxP1_KeyUp;
            textBoxP6.KeyUp += textBoxP1_KeyUp;
            textBoxP7.KeyUp += textBoxP1_KeyUp;
            textBoxP8.KeyUp += textBoxP1_KeyUp;
            textBoxP9.KeyUp += textBoxP1_KeyUp;
            textBoxP10.KeyUp += textBoxP1_KeyUp;
            textBoxP11.KeyUp += textBoxP1_KeyUp;
            textBoxP12.KeyUp += textBoxP1_KeyUp;
            textBoxP13.KeyUp += textBoxP1_KeyUp;
            textBoxP14.KeyUp += textBoxP1_KeyUp;
            textBoxP15.KeyUp += textBoxP1_KeyUp;
            textBoxP16.KeyUp += textBoxP1_KeyUp;

            textBoxE1.KeyUp += textBoxE1_KeyUp;         //能量
            textBoxE2.KeyUp += textBoxE1_KeyUp;
            textBoxE3.KeyUp += textBoxE1_KeyUp;
            textBoxE4.KeyUp += textBoxE1_KeyUp;
            textBoxE5.KeyUp += textBoxE1_KeyUp;
            textBoxE6.KeyUp += textBoxE1_KeyUp;
            textBoxE7.KeyUp += textBoxE1_KeyUp;
            textBoxE8.KeyUp += textBoxE1_KeyUp;
            textBoxE9.KeyUp += textBoxE1_KeyUp;
            textBoxE10.KeyUp += textBoxE1_KeyUp;
            textBoxE11.KeyUp += textBoxE1_KeyUp;
            textBoxE12.KeyUp += textBoxE1_KeyUp;
            textBoxE13.KeyUp += textBoxE1_KeyUp;
            textBoxE14.KeyUp += textBoxE1_KeyUp;
            textBoxE15.KeyUp += textBoxE1_KeyUp;
            textBoxE16.KeyUp += textBoxE1_KeyUp;

            // Fifteen power boxes, written from output[0] to output[14] by textBoxPP1_KeyUp.
            textBoxPP1.KeyUp += textBoxPP1_KeyUp;          //功率
            textBoxPP2.KeyUp += textBoxPP1_KeyUp;
            textBoxPP3.KeyUp += textBoxPP1_KeyUp;
            textBoxPP4.KeyUp += textBoxPP1_KeyUp;
            textBoxPP5.KeyUp += textBoxPP1_KeyUp;
            textBoxPP6.KeyUp += textBoxPP1_KeyUp;
            textBoxPP7.KeyUp += textBoxPP1_KeyUp;
            textBoxPP8.KeyUp += textBoxPP1_KeyUp;
            textBoxPP9.KeyUp += textBoxPP1_KeyUp;
            textBoxPP10.KeyUp += textBoxPP1_KeyUp;
            textBoxPP11.KeyUp += textBoxPP1_KeyUp;
            textBoxPP12.KeyUp += textBoxPP1_KeyUp;
            textBoxPP13.KeyUp += textBoxPP1_KeyUp;
            textBoxPP14.KeyUp += textBoxPP1_KeyUp;
            textBoxPP15.KeyUp += textBoxPP1_KeyUp;

            // Ten speed boxes, written from output[0] to output[9] by textBoxS1_KeyUp.
            textBoxS1.KeyUp += textBoxS1_KeyUp;             //速度
            textBoxS2.KeyUp += textBoxS1_KeyUp;
            textBoxS3.KeyUp += textBoxS1_KeyUp;
            textBoxS4.KeyUp += textBoxS1_KeyUp;
            textBoxS5.KeyUp += textBoxS1_KeyUp;
            textBoxS6.KeyUp += textBoxS1_KeyUp;
            textBoxS7.KeyUp += textBoxS1_KeyUp;
            textBoxS8.KeyUp += textBoxS1_KeyUp;
            textBoxS9.KeyUp += textBoxS1_KeyUp;
            textBoxS10.KeyUp += textBoxS1_KeyUp;

            // These boxes share a handler that uses no rate table. It picks its formula from the
            // Tag read as an int, so tempC, tempK, tempF, tempRe and tempRa must carry Tags 0 to 4
            // in that order.
            tempC.KeyUp += tempC_KeyUp;           //温度
            tempK.KeyUp += tempC_KeyUp;
            tempF.KeyUp += tempC_KeyUp;
            tempRe.KeyUp += tempC_KeyUp;
            tempRa.KeyUp += tempC_KeyUp;

            // Eight time boxes, which textBoxT1_KeyUp writes from output slots 0 to 7 in this
            // order.
            textBoxT1.KeyUp += textBoxT1_KeyUp;         //时间
            textBoxT2.KeyUp += textBoxT1_KeyUp;
            textBoxT3.KeyUp += textBoxT1_KeyUp;
            textBoxT4.KeyUp += textBoxT1_KeyUp;
            textBoxT5.KeyUp += textBoxT1_KeyUp;
            textBoxT6.KeyUp += textBoxT1_KeyUp;
            textBoxT7.KeyUp += textBoxT1_KeyUp;
            textBoxT8.KeyUp += textBoxT1_KeyUp;
        }

        /// <summary>
        /// Recomputes all 28 volume boxes from the one being typed in. The steps run in a fixed
        /// order: normalise an empty box, read the unit index, reduce the text to the base value,
        /// fill output from VolumeRate, then copy output into every box except the sender. The copy
        /// reads output[27], so output must hold at least 28 slots. VolumeRate needs one entry per
        /// box for every box to be refreshed on each call.
        /// </summary>
        private void textBoxVV1_KeyUp(object sender, KeyEventArgs e)            //体积
        {
            // Every subscription made in the constructor passes a TextBox as sender, so this cast
            // holds for them. The box object itself, not its name, is what the Tag tests below
            // compare against.
            TextBox textBox = (TextBox)sender;
            // Only the steps inside this try can throw. The loop and the box writes below run
            // whether or not those steps succeeded.
            try
            {
                // An emptied box is rewritten as "0", so deleting the last digit shows 0 there and
                // zeros in every other box of the group. Setting Text from code does not raise
                // KeyUp, so this write does not re-enter the handler. The caret is put after the 0,
                // so the next digit typed follows it rather than landing in front.
                if (textBox.Text == "")
                {
                    // Only an exactly empty string is caught here. Text made only of spaces
                    // reaches double.Parse, fails, and brings up the message instead.
                    textBox.Text = "0";
                    textBox.SelectionStart = textBox.Text.Length;
                }
                // Convert.ToInt32 accepts an int or a numeric string as Tag, and a null Tag
                // converts to 0 and is treated as the first unit. Each box's Tag must therefore be
                // its position in the rate table, below VolumeRate.Length.
                indexTB = Convert.ToInt32(textBox.Tag);
                // The typed value is divided by its own unit's rate to reach the common base, and
                // the loop below multiplies that base by every rate. With Tag 5 (rate 1000) and
                // input 5, the base is 5 / 1000 = 0.005, so the Tag 3 box gets 0.005 × 1000000 =
                // 5000 and the Tag 0 box gets 0.005.
                inputValue = double.Parse(textBox.Text) / VolumeRate[indexTB];
            }
            catch (Exception)
            {
                // The message box is modal and appears again on each key release while the text
                // stays unparseable. A lone "-" or "." typed to begin a number also fails
                // double.Parse. The parse does accept the current culture's decimal and thousands
                // separators and exponents, so "1e3" reads as 1000.
                MessageBox.Show("请输入数字，并保证格式正确");
            }
            // Only the first VolumeRate.Length slots of output are rewritten here. The remaining
            // slots keep whatever the last handler of any group put there.
            for (int i = 0; i < VolumeRate.Length; i++)
            {
                // output[i] feeds box VV(i+1) below. The base is multiplied here, because the
                // division above makes each rate the number of that unit per base unit; box i thus
                // shows typed value × VolumeRate[i] / VolumeRate[indexTB].
                output[i] = inputValue * VolumeRate[i];
            }
            // The test compares Tag references, so the sender always matches itself and keeps its
            // own text and caret. Rewriting it with ToString would turn a half-typed "1." into "1"
            // and move the caret. For a value typed in box VVk to land on the same base, VVk's Tag
            // must be k − 1, the slot it is written from here.
            if (textBoxVV1.Tag != textBox.Tag)
            {
                // ToString uses the current culture and switches to exponent form for very small
                // or very large values, such as 1E-07. double.Parse reads that form back if the
                // user then types in this box.
                textBoxVV1.Text = output[0].ToString();
            }
            if (textBoxVV2.Tag != textBox.Tag)
            {
                textBoxVV2.Text = output[1].ToString();
            }
            if (textBoxVV3.Tag != textBox.Tag)
            {
                textBoxVV3.Text = output[2].ToString();
            }
            if (textBoxVV4.Tag != textBox.Tag)
            {
                textBoxVV4.Text = output[3].ToString();
            }
            if (textBoxVV5.Tag != textBox.Tag)
            {
                textBoxVV5.Text = output[4].ToString();
            }
            if (textBoxVV6.Tag != textBox.Tag)
            {
                textBoxVV6.Text = output[5].ToString();
            }
            if (textBoxVV7.Tag != textBox.Tag)
            {
                textBoxVV7.Text = output[6].ToString();
            }
            if (textBoxVV8.Tag != textBox.Tag)
            {
                textBoxVV8.Text = output[7].ToString();
            }
            if (textBoxVV9.Tag != textBox.Tag)
            {
                textBoxVV9.Text = output[8].ToString();
            }
            if (textBoxVV10.Tag != textBox.Tag)
            {
                textBoxVV10.Text = output[9].ToString();
            }
            if (textBoxVV11.Tag != textBox.Tag)
            {
                textBoxVV11.Text = output[10].ToString();
            }
            if (textBoxVV12.Tag != textBox.Tag)
            {
                textBoxVV12.Text = output[11].ToString();
            }
            if (textBoxVV13.Tag != textBox.Tag)
            {
                textBoxVV13.Text = output[12].ToString();
            }
            if (textBoxVV14.Tag != textBox.Tag)
            {
                textBoxVV14.Text = output[13].ToString();
            }
            if (textBoxVV15.Tag != textBox.Tag)
            {
                textBoxVV15.Text = output[14].ToString();
            }
            if (textBoxVV16.Tag != textBox.Tag)
            {
                textBoxVV16.Text = output[15].ToString();
            }
            if (textBoxVV17.Tag != textBox.Tag)
            {
                textBoxVV17.Text = output[16].ToString();
            }
            if (textBoxVV18.Tag != textBox.Tag)
            {
                textBoxVV18.Text = output[17].ToString();
            }
            if (textBoxVV19.Tag != textBox.Tag)
            {
                textBoxVV19.Text = output[18].ToString();
            }
            if (textBoxVV20.Tag != textBox.Tag)
            {
                textBoxVV20.Text = output[19].ToString();
            }
            if (textBoxVV21.Tag != textBox.Tag)
            {
                textBoxVV21.Text = output[20].ToString();
            }
            if (textBoxVV22.Tag != textBox.Tag)
            {
                textBoxVV22.Text = output[21].ToString();
            }
            if (textBoxVV23.Tag != textBox.Tag)
            {
                textBoxVV23.Text = output[22].ToString();
            }
            if (textBoxVV24.Tag != textBox.Tag)
            {
                textBoxVV24.Text = output[23].ToString();
            }
            if (textBoxVV25.Tag != textBox.Tag)
            {
                textBoxVV25.Text = output[24].ToString();
            }
            if (textBoxVV26.Tag != textBox.Tag)
            {
                textBoxVV26.Text = output[25].ToString();
            }
            if (textBoxVV27.Tag != textBox.Tag)
            {
                textBoxVV27.Text = output[26].ToString();
            }
            if (textBoxVV28.Tag != textBox.Tag)
            {
                textBoxVV28.Text = output[27].ToString();
            }
            // Clears the shared base so it does not carry into the next call of any handler. With
            // it at 0, a call whose parse fails writes zeros rather than the value the previous
            // call computed.
            inputValue = 0;
        }

        /// <summary>
        /// This follows the same steps as the volume handler, using MassRate and copying out 27
        /// boxes.
        /// </summary>
        private void textBoxM1_KeyUp(object sender, KeyEventArgs e)            //质量
        {
                TextBox textBox = (TextBox)sender;
                try
                {
                    if (textBox.Text == "")
                    {
                        textBox.Text = "0";
                        textBox.SelectionStart = textBox.Text.Length;
                    }
                    // Convert.ToInt32 throws FormatException for a non-numeric string Tag, which
                    // lands in the catch. indexTB then keeps the value from an earlier call,
                    // though in this handler only the try uses it.
                    indexTB = Convert.ToInt32(textBox.Tag);
                    // Tag 0 is the base. Typing 2000 in the Tag 4 box gives a base of 1, so the
                    // Tag 2 box shows 1000.
                    inputValue = double.Parse(textBox.Text) / MassRate[indexTB];
                }
                catch (Exception)
                {
                    MessageBox.Show("请输入数字，并保证格式正确");
                }
                // output must have at least MassRate.Length slots. Otherwise this loop throws
                // IndexOutOfRangeException outside the try, and the handler stops before any box
                // is written.
                for (int i = 0; i < MassRate.Length; i++)
                {
                    output[i] = inputValue * MassRate[i];
                }
                // Boxes are written in order M1 to M27. The sender is skipped by reference, so
                // only the 26 others change on each key release.
                if (textBoxM1.Tag != textBox.Tag)
                {
                    textBoxM1.Text = output[0].ToString();
                }
                if (textBoxM2.Tag != textBox.Tag)
                {
                    textBoxM2.Text = output[1].ToString();
                }
                if (textBoxM3.Tag != textBox.Tag)
                {
                    textBoxM3.Text = output[2].ToString();
                }
                if (textBoxM4.Tag != textBox.Tag)
                {
                    textBoxM4.Text = output[3].ToString();
                }
                if (textBoxM5.Tag != textBox.Tag)
                {
                    textBoxM5.Text = output[4].ToString();
                }
                if (textBoxM6.Tag != textBox.Tag)
                {
                    textBoxM6.Text = output[5].ToString();
                }
                if (textBoxM7.Tag != textBox.Tag)
                {
                    textBoxM7.Text = output[6].ToString();
                }
                if (textBoxM8.Tag != textBox.Tag)
                {
                    textBoxM8.Text = output[7].ToString();
                }
                if (textBoxM9.Tag != textBox.Tag)
                {
                    textBoxM9.Text = output[8].ToString();
                }
                if (textBoxM10.Tag != textBox.Tag)
                {
                    textBoxM10.Text = output[9].ToString();
                }
                if (textBoxM11.Tag != textBox.Tag)
                {
                    textBoxM11.Text = output[10].ToString();
                }
                if (textBoxM12.Tag != textBox.Tag)
                {
                    textBoxM12.Text = output[11].ToString();
                }
                if (textBoxM13.Tag != textBox.Tag)
                {
                    textBoxM13.Text = output[12].ToString();
                }
                if (textBoxM14.Tag != textBox.Tag)
                {
                    textBoxM14.Text = output[13].ToString();
                }
                if (textBoxM15.Tag != textBox.Tag)
                {
                    textBoxM15.Text = output[14].ToString();
                }
                if (textBoxM16.Tag != textBox.Tag)
                {
                    textBoxM16.Text = output[15].ToString();
                }
                if (textBoxM17.Tag != textBox.Tag)
                {
                    textBoxM17.Text = output[16].ToString();
                }
                if (textBoxM18.Tag != textBox.Tag)
                {
                    textBoxM18.Text = output[17].ToString();
                }
                if (textBoxM19.Tag != textBox.Tag)
                {
                    textBoxM19.Text = output[18].ToString();
                }
                if (textBoxM20.Tag != textBox.Tag)
                {
                    textBoxM20.Text = output[19].ToString();
                }
                if (textBoxM21.Tag != textBox.Tag)
                {
                    textBoxM21.Text = output[20].ToString();
                }
                if (textBoxM22.Tag != textBox.Tag)
                {
                    textBoxM22.Text = output[21].ToString();
                }
                if (textBoxM23.Tag != textBox.Tag)
                {
                    textBoxM23.Text = output[22].ToString();
                }
                if (textBoxM24.Tag != textBox.Tag)
                {
                    textBoxM24.Text = output[23].ToString();
                }
                if (textBoxM25.Tag != textBox.Tag)
                {
                    textBoxM25.Text = output[24].ToString();
                }
                if (textBoxM26.Tag != textBox.Tag)
                {
                    textBoxM26.Text = output[25].ToString();
                }
                if (textBoxM27.Tag != textBox.Tag)
                {
                    textBoxM27.Text = output[26].ToString();
                }
                inputValue = 0;
        }

        /// <summary>
        /// Applies the rate scheme to the 11 force boxes. ForceRate is indexed by the sender's Tag
        /// and by 0 to ForceRate.Length − 1, and the copy-out reads output[0] to output[10].
        /// </summary>
        private void textBoxN1_KeyUp(object sender, KeyEventArgs e)       //力
        {
                TextBox textBox = (TextBox)sender;
                try
                {
                    if (textBox.Text == "")
                    {
                        textBox.Text = "0";
                        textBox.SelectionStart = textBox.Text.Length;
                    }
                    // A Tag of 11 or more, or a negative one, passes Convert.ToInt32 but makes
                    // ForceRate[indexTB] throw IndexOutOfRangeException. The catch below turns
                    // that into the same number-format message.
                    indexTB = Convert.ToInt32(textBox.Tag);
                    // Typing 1 in the Tag 0 box (the base) gives 0.224808943 in the Tag 4 box.
                    inputValue = double.Parse(textBox.Text) / ForceRate[indexTB];
                }
                catch (Exception)
                {
                    MessageBox.Show("请输入数字，并保证格式正确");
                }
                for (int i = 0; i < ForceRate.Length; i++)
                {
                    output[i] = inputValue * ForceRate[i];
                }
                // Each write replaces the whole text of a non-sender box and resets its caret and
                // selection. Only the sender keeps the state the user left in it.
                if (textBoxN1.Tag != textBox.Tag)
                {
                    textBoxN1.Text = output[0].ToString();
                }
                if (textBoxN2.Tag != textBox.Tag)
                {
                    textBoxN2.Text = output[1].ToString();
                }
                if (textBoxN3.Tag != textBox.Tag)
                {
                    textBoxN3.Text = output[2].ToString();
                }
                if (textBoxN4.Tag != textBox.Tag)
                {
                    textBoxN4.Text = output[3].ToString();
                }
                if (textBoxN5.Tag != textBox.Tag)
                {
                    textBoxN5.Text = output[4].ToString();
                }
                if (textBoxN6.Tag != textBox.Tag)
                {
                    textBoxN6.Text = output[5].ToString();
                }
                if (textBoxN7.Tag != textBox.Tag)
                {
                    textBoxN7.Text = output[6].ToString();
                }
                if (textBoxN8.Tag != textBox.Tag)
                {
                    textBoxN8.Text = output[7].ToString();
                }
                if (textBoxN9.Tag != textBox.Tag)
                {
                    textBoxN9.Text = output[8].ToString();
                }
                if (textBoxN10.Tag != textBox.Tag)
                {
                    textBoxN10.Text = output[9].ToString();
                }
                if (textBoxN11.Tag != textBox.Tag)
                {
                    textBoxN11.Text = output[10].ToString();
                }
                inputValue = 0;
        }

        /// <summary>
        /// Applies the rate scheme to the 16 pressure boxes. The sender's text is kept as typed,
        /// and every other box shows that value rescaled by the ratio PressureRate[i] /
        /// PressureRate[indexTB].
        /// </summary>
        private void textBoxP1_KeyUp(object sender, KeyEventArgs e)        //压强
        {
                TextBox textBox = (TextBox)sender;
                try
                {
                    if (textBox.Text == "")
                    {
                        textBox.Text = "0";
                        textBox.SelectionStart = textBox.Text.Length;
                    }
                    indexTB = Convert.ToInt32(textBox.Tag);
                    // Typing 101325.0000016 in the Tag 0 box gives a base of 1, so the Tag 7 box
                    // shows 759.9375000123 and the Tag 2 box shows 1.013250000016.
                    inputValue = double.Parse(textBox.Text) / PressureRate[indexTB];
                }
                catch (Exception)
                {
                    MessageBox.Show("请输入数字，并保证格式正确");
                }
                // Each output works out to input × PressureRate[i] / PressureRate[indexTB], so the
                // results do not depend on which unit the rates are scaled to. Multiplying every
                // entry by the same factor would leave all boxes showing the same numbers.
                for (int i = 0; i < PressureRate.Length; i++)
                {
                    output[i] = inputValue * PressureRate[i];
                }
                if (textBoxP1.Tag != textBox.Tag)
                {
                    textBoxP1.Text = output[0].ToString();
                }
                if (textBoxP2.Tag != textBox.Tag)
                {
                    textBoxP2.Text = output[1].ToString();
                }
                if (textBoxP3.Tag != textBox.Tag)
                {
                    textBoxP3.Text = output[2].ToString();
                }
                if (textBoxP4.Tag != textBox.Tag)
                {
                    textBoxP4.Text = output[3].ToString();
                }
                if (textBoxP5.Tag != textBox.Tag)
                {
                    textBoxP5.Text = output[4].ToString();
                }
                if (textBoxP6.Tag != textBox.Tag)
                {
                    textBoxP6.Text = output[5].ToString();
                }
                if (textBoxP7.Tag != textBox.Tag)
                {
                    textBoxP7.Text = output[6].ToString();
                }
                if (textBoxP8.Tag != textBox.Tag)
                {
                    textBoxP8.Text = output[7].ToString();
                }
                if (textBoxP9.Tag != textBox.Tag)
                {
                    textBoxP9.Text = output[8].ToString();
                }
                if (textBoxP10.Tag != textBox.Tag)
                {
                    textBoxP10.Text = output[9].ToString();
                }
                if (textBoxP11.Tag != textBox.Tag)
                {
                    textBoxP11.Text = output[10].ToString();
                }
                if (textBoxP12.Tag != textBox.Tag)
                {
                    textBoxP12.Text = output[11].ToString();
                }
                if (textBoxP13.Tag != textBox.Tag)
                {
                    textBoxP13.Text = output[12].ToString();
                }
                if (textBoxP14.Tag != textBox.Tag)
                {
                    textBoxP14.Text = output[13].ToString();
                }
                if (textBoxP15.Tag != textBox.Tag)
                {
                    textBoxP15.Text = output[14].ToString();
                }
                if (textBoxP16.Tag != textBox.Tag)
                {
                    textBoxP16.Text = output[15].ToString();
                }
                inputValue = 0;
        }

        /// <summary>
        /// This follows the same scheme with EnergyRate: 16 boxes for its 16 entries.
        /// </summary>
        private void textBoxE1_KeyUp(object sender, KeyEventArgs e)        //能量
        {
            TextBox textBox = (TextBox)sender;
            try
            {
                if (textBox.Text == "")
                {
                    textBox.Text = "0";
                    textBox.SelectionStart = textBox.Text.Length;
                }
                indexTB = Convert.ToInt32(textBox.Tag);
                // A zero entry in EnergyRate at the sender's Tag would not throw here, because
                // double division yields Infinity, or NaN for 0 / 0, instead of raising an
                // exception. The catch would not see it, and those values would be written as text
                // into the other boxes.
                inputValue = double.Parse(textBox.Text) / EnergyRate[indexTB];
            }
            catch (Exception)
            {
                MessageBox.Show("请输入数字，并保证格式正确");
            }
            for (int i = 0; i < EnergyRate.Length; i++)
            {
                output[i] = inputValue * EnergyRate[i];
            }
            if (textBoxE1.Tag != textBox.Tag)
            {
                textBoxE1.Text = output[0].ToString();
            }
            if (textBoxE2.Tag != textBox.Tag)
            {
                textBoxE2.Text = output[1].ToString();
            }
            if (textBoxE3.Tag != textBox.Tag)
            {
                textBoxE3.Text = output[2].ToString();
            }
            if (textBoxE4.Tag != textBox.Tag)
            {
                textBoxE4.Text = output[3].ToString();
            }
            if (textBoxE5.Tag != textBox.Tag)
            {
                textBoxE5.Text = output[4].ToString();
            }
            if (textBoxE6.Tag != textBox.Tag)
            {
                textBoxE6.Text = output[5].ToString();
            }
            if (textBoxE7.Tag != textBox.Tag)
            {
                textBoxE7.Text = output[6].ToString();
            }
            if (textBoxE8.Tag != textBox.Tag)
            {
                textBoxE8.Text = output[7].ToString();
            }
            if (textBoxE9.Tag != textBox.Tag)
            {
                textBoxE9.Text = output[8].ToString();
            }
            if (textBoxE10.Tag != textBox.Tag)
            {
                textBoxE10.Text = output[9].ToString();
            }
            if (textBoxE11.Tag != textBox.Tag)
            {
                textBoxE11.Text = output[10].ToString();
            }
            if (textBoxE12.Tag != textBox.Tag)
            {
                textBoxE12.Text = output[11].ToString();
            }
            if (textBoxE13.Tag != textBox.Tag)
            {
                textBoxE13.Text = output[12].ToString();
            }
            if (textBoxE14.Tag != textBox.Tag)
            {
                textBoxE14.Text = output[13].ToString();
            }
            if (textBoxE15.Tag != textBox.Tag)
            {
                textBoxE15.Text = output[14].ToString();
            }
            if (textBoxE16.Tag != textBox.Tag)
            {
                textBoxE16.Text = output[15].ToString();
            }
            inputValue = 0;
        }

        /// <summary>
        /// Applies the rate scheme to the 15 power boxes, textBoxPP1 to textBoxPP15, written from
        /// output[0] to output[14]. PowerRate needs 15 entries in the boxes' Tag order for every
        /// box to be refreshed.
        /// </summary>
        private void textBoxPP1_KeyUp(object sender, KeyEventArgs e)       //功率
        {
            TextBox textBox = (TextBox)sender;
            try
            {
                if (textBox.Text == "")
                {
                    textBox.Text = "0";
                    textBox.SelectionStart = textBox.Text.Length;
                }
                indexTB = Convert.ToInt32(textBox.Tag);
                // Tag 1 is the base. Typing 14.34 in the Tag 14 box gives a base of 1, so the
                // Tag 0 box shows 1000.
                inputValue = double.Parse(textBox.Text) / PowerRate[indexTB];
            }
            catch (Exception)
            {
                MessageBox.Show("请输入数字，并保证格式正确");
            }
            for (int i = 0; i < PowerRate.Length; i++)
            {
                output[i] = inputValue * PowerRate[i];
            }
            if (textBoxPP1.Tag != textBox.Tag)
            {
                textBoxPP1.Text = output[0].ToString();
            }
            if (textBoxPP2.Tag != textBox.Tag)
            {
                textBoxPP2.Text = output[1].ToString();
            }
            if (textBoxPP3.Tag != textBox.Tag)
            {
                textBoxPP3.Text = output[2].ToString();
            }
            if (textBoxPP4.Tag != textBox.Tag)
            {
                textBoxPP4.Text = output[3].ToString();
            }
            if (textBoxPP5.Tag != textBox.Tag)
            {
                textBoxPP5.Text = output[4].ToString();
            }
            if (textBoxPP6.Tag != textBox.Tag)
            {
                textBoxPP6.Text = output[5].ToString();
            }
            if (textBoxPP7.Tag != textBox.Tag)
            {
                textBoxPP7.Text = output[6].ToString();
            }
            if (textBoxPP8.Tag != textBox.Tag)
            {
                textBoxPP8.Text = output[7].ToString();
            }
            if (textBoxPP9.Tag != textBox.Tag)
            {
                textBoxPP9.Text = output[8].ToString();
            }
            if (textBoxPP10.Tag != textBox.Tag)
            {
                textBoxPP10.Text = output[9].ToString();
            }
            if (textBoxPP11.Tag != textBox.Tag)
            {
                textBoxPP11.Text = output[10].ToString();
            }
            if (textBoxPP12.Tag != textBox.Tag)
            {
                textBoxPP12.Text = output[11].ToString();
            }
            if (textBoxPP13.Tag != textBox.Tag)
            {
                textBoxPP13.Text = output[12].ToString();
            }
            if (textBoxPP14.Tag != textBox.Tag)
            {
                textBoxPP14.Text = output[13].ToString();
            }
            if (textBoxPP15.Tag != textBox.Tag)
            {
                textBoxPP15.Text = output[14].ToString();
            }
            inputValue = 0;
        }

        /// <summary>
        /// Applies the rate scheme to the 10 speed boxes, S1 to S10, written from output[0] to
        /// output[9]. The shared fields hold state only for the length of one call. Nothing here
        /// reads them between calls except inputValue, which is back at 0.
        /// </summary>
        private void textBoxS1_KeyUp(object sender, KeyEventArgs e)        //速度
        {
            TextBox textBox = (TextBox)sender;
            try
            {
                if (textBox.Text == "")
                {
                    textBox.Text = "0";
                    textBox.SelectionStart = textBox.Text.Length;
                }
                indexTB = Convert.ToInt32(textBox.Tag);
                // Typing 3.6 in the Tag 1 box gives a base of 1, so the Tag 2 box shows 3600.
                inputValue = double.Parse(textBox.Text) / SpeedRate[indexTB];
            }
            catch (Exception)
            {
                MessageBox.Show("请输入数字，并保证格式正确");
            }
            for (int i = 0; i < SpeedRate.Length; i++)
            {
                output[i] = inputValue * SpeedRate[i];
            }
            if (textBoxS1.Tag != textBox.Tag)
            {
                textBoxS1.Text = output[0].ToString();
            }
            if (textBoxS2.Tag != textBox.Tag)
            {
                textBoxS2.Text = output[1].ToString();
            }
            if (textBoxS3.Tag != textBox.Tag)
            {
                textBoxS3.Text = output[2].ToString();
            }
            if (textBoxS4.Tag != textBox.Tag)
            {
                textBoxS4.Text = output[3].ToString();
            }
            if (textBoxS5.Tag != textBox.Tag)
            {
                textBoxS5.Text = output[4].ToString();
            }
            if (textBoxS6.Tag != textBox.Tag)
            {
                textBoxS6.Text = output[5].ToString();
            }
            if (textBoxS7.Tag != textBox.Tag)
            {
                textBoxS7.Text = output[6].ToString();
            }
            if (textBoxS8.Tag != textBox.Tag)
            {
                textBoxS8.Text = output[7].ToString();
            }
            if (textBoxS9.Tag != textBox.Tag)
            {
                textBoxS9.Text = output[8].ToString();
            }
            if (textBoxS10.Tag != textBox.Tag)
            {
                textBoxS10.Text = output[9].ToString();
            }
            inputValue = 0;
        }

        /// <summary>
        /// Converts among five temperature scales through Celsius. The branch chosen by the
        /// sender's Tag turns the typed value into degrees Celsius in inputValue, and each other
        /// box is written from that with its own formula. Unlike the rate handlers, it skips the
        /// sender by comparing indexTB with fixed numbers and never touches output. Typing 212 in
        /// tempF (Tag 2) gives (212 − 32) × 5 / 9 = 100, so tempC shows 100, tempK 373.15, tempRe
        /// 80 and tempRa about 671.67.
        /// </summary>
        private void tempC_KeyUp(object sender, KeyEventArgs e)           //温度
        {

            TextBox textBox = (TextBox)sender;
            try
            {
                if (textBox.Text == "")
                {
                    textBox.Text = "0";
                    textBox.SelectionStart = textBox.Text.Length;
                }
                indexTB = Convert.ToInt32(textBox.Tag);

                // The five ifs test one value, so at most one of them assigns inputValue. A Tag
                // outside 0 to 4 matches none and leaves inputValue as it was on entry.
                if (indexTB == 0)
                {
                    inputValue = double.Parse(textBox.Text);
                }
                if (indexTB == 1)
                {
                    // Kelvin to Celsius by the 273.15 offset, so 0 K gives −273.15.
                    inputValue = double.Parse(textBox.Text) - 273.15;
                }
                if (indexTB == 2)
                {
                    // Fahrenheit to Celsius: 32 gives 0, and −40 gives −40, the point where both
                    // scales agree.
                    inputValue = (double.Parse(textBox.Text) - 32) * 5 / 9;
                }
                if (indexTB == 3)
                {
                    // Réaumur to Celsius, so 80 becomes 100.
                    inputValue = double.Parse(textBox.Text) * 5 / 4;
                }
                if (indexTB == 4)
                {
                    // Rankine to Celsius: scale by 5/9 to reach kelvins, then subtract 273.15, so
                    // 491.67 gives about 0.
                    inputValue = double.Parse(textBox.Text) * 5 / 9 - 273.15;
                }
            }
            catch (Exception)
            {
                // When Convert.ToInt32 fails, indexTB keeps the value left by an earlier call of
                // any handler, and the writes below skip whichever box that value names. When only
                // the parse fails, inputValue stays at the 0 left by the reset, so tempK shows
                // 273.15 and tempF 32.
                MessageBox.Show("请输入数字，并保证格式正确");
            }
            // The skip tests use indexTB, not Tag references. A Tag outside 0 to 4 therefore skips
            // no box, and the sender is overwritten too.
            if (indexTB != 0)
            {
                tempC.Text = inputValue.ToString();
            }
            if (indexTB != 1)
            {
                tempK.Text = (inputValue + 273.15).ToString();
            }
            if (indexTB != 2)
            {
                // Celsius to Fahrenheit, the inverse of the Tag 2 branch, so 100 gives 212.
                tempF.Text = (inputValue * 9 / 5 + 32).ToString();
            }
            if (indexTB != 3)
            {
                tempRe.Text = (inputValue * 4 / 5).ToString();
            }
            if (indexTB != 4)
            {
                // Celsius to Rankine: add 273.15 to reach kelvins, then scale by 9/5.
                tempRa.Text = ((inputValue + 273.15) * 9 / 5).ToString();
            }
            inputValue = 0;
        }

        /// <summary>
        /// Applies the rate scheme to the 8 time boxes, T1 to T8, written from output[0] to
        /// output[7]. Floating-point division and multiplication can leave a result a unit in the
        /// last place away from a round number. ToString may then print it with many digits.
        /// </summary>
        private void textBoxT1_KeyUp(object sender, KeyEventArgs e)        //时间
        {
                TextBox textBox = (TextBox)sender;
                try
                {
                    if (textBox.Text == "")
                    {
                        textBox.Text = "0";
                        textBox.SelectionStart = textBox.Text.Length;
                    }
                    indexTB = Convert.ToInt32(textBox.Tag);
                    // Tag 0 is the base. Typing 48 in the Tag 3 box gives 48 / 8760, so the Tag 2
                    // box shows 48 / 8760 × 365 = 2.
                    inputValue = double.Parse(textBox.Text) / TimeRate[indexTB];
                }
                catch (Exception)
                {
                    MessageBox.Show("请输入数字，并保证格式正确");
                }
                for (int i = 0; i < TimeRate.Length; i++)
                {
                    output[i] = inputValue * TimeRate[i];
                }
                if (textBoxT1.Tag != textBox.Tag)
                {
                    textBoxT1.Text = output[0].ToString();
                }
                if (textBoxT2.Tag != textBox.Tag)
                {
                    textBoxT2.Text = output[1].ToString();
                }
                if (textBoxT3.Tag != textBox.Tag)
                {
                    textBoxT3.Text = output[2].ToString();
                }
                if (textBoxT4.Tag != textBox.Tag)
                {
                    textBoxT4.Text = output[3].ToString();
                }
                if (textBoxT5.Tag != textBox.Tag)
                {
                    textBoxT5.Text = output[4].ToString();
                }
                if (textBoxT6.Tag != textBox.Tag)
                {
                    textBoxT6.Text = output[5].ToString();
                }
                if (textBoxT7.Tag != textBox.Tag)
                {
                    textBoxT7.Text = output[6].ToString();
                }
                if (textBoxT8.Tag != textBox.Tag)
                {
                    textBoxT8.Text = output[7].ToString();
                }
                inputValue = 0;    
        }

        /// <summary>
        /// Empties every TextBox that is a direct child of tabPage2. Controls lists only immediate
        /// children, so a box inside a group box on that page is not reached. Setting Text from
        /// code raises no KeyUp, so no conversion runs and the boxes stay empty until the user
        /// types in one of them.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)     //清空面积的输入框
        {
            foreach (Control item in tabPage2.Controls)
            {
                if (item is TextBox)
                {
                    (item as TextBox).Text = "";
                }
            }
        }

        /// <summary>
        /// Clears three group boxes one by one, because their text boxes are children of the group
        /// boxes, not of the tab page. A single loop over the page's Controls would not reach them.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)        //清空体积的输入框
        {
            foreach (Control item in groupBox7.Controls)
            {
                if (item is TextBox)
                {
                    (item as TextBox).Text = "";
                }
            }
            foreach (Control item in groupBox6.Controls)
            {
                if (item is TextBox)
                {
                    (item as TextBox).Text = "";
                }
            }
            foreach (Control item in groupBox2.Controls)
            {
                if (item is TextBox)
                {
                    (item as TextBox).Text = "";
                }
            }
        }

        /// <summary>
        /// Clears four group boxes in turn. Each loop looks only at that group box's direct
        /// children, and a control that is not a TextBox, such as a label, is left as it is.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)  //清空质量的输入框
        {
            foreach (Control item in groupBox1.Controls)
            {
                if (item is TextBox)
                {
                    (item as TextBox).Text = "";
                }
            }
            foreach (Control item in groupBox3.Controls)
            {
                if (item is TextBox)
                {
                    (item as TextBox).Text = "";
                }
            }
            foreach (Control item in groupBox4.Controls)
            {
                if (item is TextBox)
                {
                    (item as TextBox).Text = "";
                }
            }
            foreach (Control item in groupBox5.Controls)
            {
                if (item is TextBox)
                {
                    (item as TextBox).Text = "";
                }
            }
        }

        /// <summary>
        /// Clears the direct TextBox children of tabPage5. The next key released in one of these
        /// boxes recomputes the group from that box's text. Only a box still empty at that moment
        /// is turned into "0".
        /// </summary>
        private void button5_Click(object sender, EventArgs e)     //清空力的框
        {
            foreach (Control item in tabPage5.Controls)
            {
                if (item is TextBox)
                {
                    (item as TextBox).Text = "";
                }
            }
        }

        /// <summary>
        /// Applies the same clearing to tabPage6. The boxes keep no hidden value, because each
        /// conversion starts again from the text of the box being typed in.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)       //清空压强的框
        {
            foreach (Control item in tabPage6.Controls)
            {
                if (item is TextBox)
                {
                    (item as TextBox).Text = "";
                }
            }
        }

        /// <summary>
        /// Clears tabPage7's direct TextBox children. The as cast never yields null here, since it
        /// only runs on items the is test has already found to be a TextBox.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)       //清空能量的框
        {
            foreach (Control item in tabPage7.Controls)
            {
                if (item is TextBox)
                {
                    (item as TextBox).Text = "";
                }
            }
        }

        /// <summary>
        /// Clears tabPage8. Text boxes placed inside a panel or group box on that page would need
        /// their own loop, as in button2_Click.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)        //清空功率的框
        {
            foreach (Control item in tabPage8.Controls)
            {
                if (item is TextBox)
                {
                    (item as TextBox).Text = "";
                }
            }
        }

        /// <summary>
        /// Clears tabPage9 the same way. The shared fields need no clearing: inputValue is 0 after
        /// every handler, and indexTB is set again from the next sender's Tag.
        /// </summary>
        private void button9_Click(object sender, EventArgs e)        //清空速度的框
        {
            foreach (Control item in tabPage9.Controls)
            {
                if (item is TextBox)
                {
                    (item as TextBox).Text = "";
                }
            }
        }

        /// <summary>
        /// Empties each TextBox that sits directly on tabPage10.
        /// </summary>
        private void button10_Click(object sender, EventArgs e)
        {
            foreach (Control item in tabPage10.Controls)
            {
                if (item is TextBox)
                {
                    (item as TextBox).Text = "";
                }
            }
        }

        /// <summary>
        /// Empties each TextBox that sits directly on tabPage11. Like the other clear handlers, it
        /// changes only Text, not Tag, so every box keeps its unit index.
        /// </summary>
        private void button11_Click(object sender, EventArgs e)
        {
            foreach (Control item in tabPage11.Controls)
            {
                if (item is TextBox)
                {
                    (item as TextBox).Text = "";
                }
            }
        }

        /// <summary>
        /// Releases the designer's component container only when called with disposing true, the
        /// path taken from Dispose(). The finalizer path passes false and skips managed objects.
        /// base.Dispose runs in both cases, so the form's own resources are released either way.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
