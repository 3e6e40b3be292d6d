/*
 * A Windows Forms unit converter: groups of text boxes hold one unit each, and typing a number in
 * one box rewrites the others in the group with the same quantity in their units. A KeyPress
 * filter limits typing to digits, '.' and backspace. A KeyUp handler then reads the edited box's
 * Tag as an index into a factor table and divides the typed number by that factor into inputValue.
 * It multiplies inputValue by every factor of the table into the shared output array and copies
 * each slot into its box, skipping the box being edited. The KeyUp handlers here use LengthRate
 * and AreaRate, and a button empties the text boxes of the first page. inputValue, indexTB and
 * output are shared by all handlers, so their contents only hold together within a single handler
 * run.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace 备份助手
{
    public partial class UnitConvert : Form
    {
        /// <summary>
        /// Holds the typed amount in the unit whose factor is 1. Each KeyUp handler sets it, uses
        /// it for its whole output loop and puts it back to 0 at the end, so a failed parse in a
        /// later call converts 0 rather than an earlier value.
        /// </summary>
        private double inputValue = 0;
        /// <summary>
        /// Holds the edited box's index, read from its Tag; it picks the factor that divides the
        /// typed number.
        /// </summary>
        private int indexTB;

        /// <summary>
        /// These are form controls. In the handlers, the suffix of textBox1..textBox27 and
        /// textBoxA0..textBoxA14 fixes which output slot each box shows: textBoxN gets output[N -
        /// 1] and textBoxAN gets output[N].
        /// </summary>
        private IContainer components;
        private TabControl tabuniteconvert;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private Button button1;
        private Label label15;
        private TextBox textBox17;
        private TextBox textBox18;
        private TextBox textBox16;
        private Label label7;
        private Label label16;
        private TextBox textBox19;
        private TextBox textBox15;
        private Label label14;
        private TextBox textBox6;
        private TextBox textBox20;
        private Label label27;
        private TextBox textBox2;
        private Label label17;
        private TextBox textBox21;
        private TextBox textBox14;
        private Label label13;
        private Label label8;
        private TextBox textBox22;
        private Label label26;
        private Label label12;
        private Label label18;
        private TextBox textBox23;
        private TextBox textBox13;
        private Label label6;
        private TextBox textBox3;
        private TextBox textBox24;
        private Label label25;
        private Label label11;
        private Label label9;
        private TextBox textBox25;
        private TextBox textBox12;
        private Label label2;
        private Label label20;
        private TextBox textBox26;
        private Label label24;
        private Label label10;
        private TextBox textBox7;
        private TextBox textBox27;
        private TextBox textBox11;
        private Label label5;
        private Label label21;
        private TextBox textBox8;
        private Label label23;
        private Label label4;
        private TextBox textBox4;
        private TextBox textBox1;
        private TextBox textBox10;
        private Label label1;
        private Label label22;
        private TextBox textBox5;
        private Label label3;
        private Label label19;
        private TextBox textBox9;
        private Button button3;
        private TextBox textBoxA3;
        private Label label74;
        private TextBox textBoxA2;
        private TextBox textBoxA1;
        private Label label71;
        private Label label69;
        private TextBox textBoxA0;
        private Label label66;
        private Label label78;
        private TextBox textBoxA14;
        private Label label80;
        private TextBox textBoxA7;
        private TextBox textBoxA4;
        private TextBox textBoxA10;
        private Label label93;
        private TextBox textBoxA5;
        private TextBox textBoxA9;
        private Label label94;
        private TextBox textBoxA6;
        private Label label96;
        private Label label98;
        private TextBox textBoxA11;
        private Label label99;
        private Label label102;
        private Label label103;
        private TextBox textBoxA12;
        private TextBox textBoxA8;
        private TextBox textBoxA13;
        private Label label106;
        private Label label107;
        private TabPage tabPage3;
        private Button button2;
        private GroupBox groupBox6;
        private Label label88;
        private TextBox textBoxVV22;
        private TextBox textBoxVV18;
        private Label label122;
        private Label label95;
        private TextBox textBoxVV21;
        private TextBox textBoxVV17;
        private Label label121;
        private Label label97;
        private TextBox textBoxVV20;
        private TextBox textBoxVV16;
        private Label label120;
        private Label label100;
        private TextBox textBoxVV11;
        private TextBox textBoxVV19;
        private Label label119;
        private TextBox textBoxVV15;
        private Label label101;
        private TextBox textBoxVV14;
        private Label label104;
        private Label label105;
        private TextBox textBoxVV12;
        private TextBox textBoxVV13;
        private Label label108;
        private GroupBox groupBox7;
        private Label label109;
        private TextBox textBoxVV10;
        private Label label118;
        private TextBox textBoxVV9;
        private Label label117;
        private TextBox textBoxVV8;
        private Label label110;
        private TextBox textBoxVV7;
        private Label label111;
        private TextBox textBoxVV6;
        private Label label112;
        private TextBox textBoxVV1;
        private TextBox textBoxVV5;
        private Label label113;
        private TextBox textBoxVV4;
        private Label label114;
        private Label label115;
        private TextBox textBoxVV2;
        private TextBox textBoxVV3;
        private Label label116;
        private GroupBox groupBox2;
        private Label label75;
        private TextBox textBoxVV28;
        private TextBox textBoxVV26;
        private Label label124;
        private Label label83;
        private TextBox textBoxVV23;
        private TextBox textBoxVV27;
        private TextBox textBoxVV25;
        private Label label123;
        private Label label84;
        private Label label87;
        private TextBox textBoxVV24;
        private TabPage tabPage4;
        private Button button4;
        private GroupBox groupBox5;
        private TextBox textBoxM15;
        private Label label40;
        private TextBox textBoxM18;
        private Label label50;
        private TextBox textBoxM17;
        private Label label37;
        private TextBox textBoxM19;
        private TextBox textBoxM16;
        private Label label28;
        private Label label38;
        private Label label54;
        private Label label42;
        private Label label53;
        private TextBox textBoxM20;
        private Label label52;
        private TextBox textBoxM14;
        private TextBox textBoxM27;
        private TextBox textBoxM21;
        private Label label51;
        private Label label44;
        private TextBox textBoxM26;
        private TextBox textBoxM13;
        private TextBox textBoxM25;
        private TextBox textBoxM22;
        private Label label48;
        private Label label36;
        private TextBox textBoxM24;
        private Label label46;
        private Label label47;
        private TextBox textBoxM23;
        private GroupBox groupBox4;
        private Label label32;
        private TextBox textBoxM9;
        private Label label35;
        private TextBox textBoxM12;
        private Label label34;
        private Label label49;
        private TextBox textBoxM10;
        private TextBox textBoxM11;
        private GroupBox groupBox3;
        private TextBox textBoxM5;
        private Label label39;
        private Label label45;
        private TextBox textBoxM7;
        private TextBox textBoxM6;
        private Label label43;
        private Label label31;
        private TextBox textBoxM8;
        private GroupBox groupBox1;
        private TextBox textBoxM1;
        private Label label41;
        private TextBox textBoxM2;
        private Label label33;
        private TextBox textBoxM3;
        private Label label29;
        private TextBox textBoxM4;
        private Label label30;
        private TabPage tabPage5;
        private Button button5;
        private Label label55;
        private Label label62;
        private Label label61;
        private Label label60;
        private Label label56;
        private TextBox textBoxN8;
        private Label label57;
        private TextBox textBoxN5;
        private TextBox textBoxN1;
        private TextBox textBoxN4;
        private Label label58;
        private Label label59;
        private TextBox textBoxN6;
        private TextBox textBoxN7;
        private TextBox textBoxN3;
        private TextBox textBoxN11;
        private TextBox textBoxN10;
        private TextBox textBoxN9;
        private Label label63;
        private TextBox textBoxN2;
        private Label label64;
        private Label label65;
        private TabPage tabPage6;
        private Button button6;
        private Label label67;
        private TextBox textBoxP15;
        private Label label68;
        private Label label70;
        private TextBox textBoxP8;
        private Label label72;
        private TextBox textBoxP5;
        private TextBox textBoxP1;
        private TextBox textBoxP4;
        private Label label73;
        private TextBox textBoxP11;
        private Label label76;
        private TextBox textBoxP6;
        private TextBox textBoxP10;
        private Label label77;
        private TextBox textBoxP7;
        private Label label79;
        private Label label81;
        private TextBox textBoxP3;
        private TextBox textBoxP12;
        private Label label82;
        private Label label85;
        private Label label86;
        private TextBox textBoxP13;
        private TextBox textBoxP9;
        private TextBox textBoxP2;
        private TextBox textBoxP14;
        private Label label89;
        private TextBox textBoxP16;
        private Label label90;
        private Label label91;
        private Label label92;
        private TabPage tabPage7;
        private Button button7;
        private TextBox textBoxE4;
        private Label label125;
        private TextBox textBoxE3;
        private TextBox textBoxE2;
        private Label label126;
        private Label label127;
        private TextBox textBoxE1;
        private Label label128;
        private Label label129;
        private TextBox textBoxE16;
        private TextBox textBoxE15;
        private Label label130;
        private TextBox textBoxE8;
        private TextBox textBoxE5;
        private TextBox textBoxE11;
        private Label label131;
        private TextBox textBoxE6;
        private TextBox textBoxE10;
        private Label label132;
        private TextBox textBoxE7;
        private Label label133;
        private Label label134;
        private TextBox textBoxE12;
        private Label label135;
        private Label label136;
        private Label label137;
        private TextBox textBoxE13;
        private TextBox textBoxE9;
        private Label label140;
        private TextBox textBoxE14;
        private Label label138;
        private Label label139;
        private TabPage tabPage8;
        private Button button8;
        private TextBox textBoxPP4;
        private Label label141;
        private TextBox textBoxPP3;
        private TextBox textBoxPP2;
        private Label label142;
        private Label label143;
        private TextBox textBoxPP1;
        private Label label144;
        private Label label145;
        private TextBox textBoxPP15;
        private Label label146;
        private TextBox textBoxPP8;
        private TextBox textBoxPP5;
        private TextBox textBoxPP11;
        private Label label147;
        private TextBox textBoxPP6;
        private TextBox textBoxPP10;
        private Label label148;
        private TextBox textBoxPP7;
        private Label label149;
        private Label label150;
        private TextBox textBoxPP12;
        private Label label151;
        private Label label152;
        private Label label153;
        private TextBox textBoxPP13;
        private TextBox textBoxPP9;
        private TextBox textBoxPP14;
        private Label label155;
        private Label label156;
        private TabPage tabPage9;
        private Button button9;
        private Label label154;
        private Label label158;
        private Label label159;
        private Label label160;
        private TextBox textBoxS8;
        private Label label161;
        private TextBox textBoxS5;
        private TextBox textBoxS1;
        private TextBox textBoxS4;
        private Label label162;
        private Label label163;
        private TextBox textBoxS6;
        private TextBox textBoxS7;
        private TextBox textBoxS3;
        private TextBox textBoxS10;
        private TextBox textBoxS9;
        private Label label164;
        private TextBox textBoxS2;
        private Label label165;
        private Label label166;
        private TabPage tabPage10;
        private Button button10;
        private Label temC;
        private TextBox tempK;
        private Label label169;
        private Label label157;
        private Label label167;
        private Label label168;
        private TextBox tempC;
        private TextBox tempRa;
        private TextBox tempRe;
        private TextBox tempF;
        private TabPage tabPage11;
        private Button button11;
        private Label label170;
        private Label label171;
        private TextBox textBoxT5;
        private TextBox textBoxT1;
        private TextBox textBoxT4;
        private Label label172;
        private TextBox textBoxT8; 
        private TextBox textBoxT7;
        private TextBox textBoxT6;
        private TextBox textBoxT3;
        private Label label173;
        private Label label177;
        private TextBox textBoxT2;
        private Label label176;
        private Label label174;
        private Label label175;


        /// <summary>
        /// Holds one factor per length box, and a number x typed in box i becomes x / LengthRate[i]
        /// * LengthRate[j] for box j. Example: 5 typed in a box whose Tag is 0 gives inputValue 5 /
        /// 1000 = 0.005, so output[3] (factor 1) is 0.005 and output[1] is 0.005 * 100 = 0.5. Its
        /// 27 entries fill output[0..26].
        /// </summary>
        private double[] LengthRate = { 1000, 100, 10, 1, 10000000000, 1000000000, 1000000, 100000, 10000, 0.001, 0.002, 3, 300, 0.0005399568, 0.00062137119, 1.0936, 39.3701, 0.3, 30, 300, 0.5468, 0.005, 3.2808, 0.0000000000000001057, 39370.0787401, 1000000000000000, 4.97096953 };
        private double[] MassRate = { 1, 1000000, 1000, 1000000000, 2000, 20000, 20, 200000, 2679.2288807, 32150.7465686, 643014.9313726, 15432358.35294, 0.9842065, 1.1023113, 19.6841306, 22.0462262, 157.4730444, 2204.6226218, 35273.9619496, 564383.3911933, 15432358.35294, 5000000, 0.000000000000000000000000000502765208647, 0.000000000000000000000167224080267, 15432358.35294, 101.967982, 6.022137e+29 };
        private double[] ForceRate = { 1, 0.001, 100000, 0.101971621, 0.224808943, 0.000224808943, 0.000102, 7.23301146, 0.000001, 0.001, 0.001 };
        private double[] PressureRate = { 101325.0000016, 101325.0000016, 1.013250000016, 10332.27439667, 1013250.000016, 1, 1.033227439667, 759.9375000123, 2116.2167, 14.69212500024, 0.1013250000016, 2.49343498429, 33.89929200055, 101.3250000016, 10332.27439667, 1.0332275 };
        private double[] AreaRate = { 1000000, 10000, 1, 0.000001, 1550.00310001, 10.76391042, 0.0001, 0.00001501, 0.00024711, 0.01, 1.19599005, 0.0015, 0.03953686, 9, 0.09 };
        /// <summary>
        /// With 28 entries this is the longest table, so it sets how large output must be.
        /// </summary>
        private double[] VolumeRate = { 1, 100, 10000, 1000000, 10, 1000, 100000, 1000000000, 66666.6666667, 200000, 6.2898108, 908.0829843, 8453.5056755, 270512.1816147, 264.1720524, 28.3775933, 35195.0797279, 2077533554.801, 113.510373, 8.6484898, 202884.1362111, 4226.7528377, 0.0008107, 35.3146667, 1.3079506, 61023.7440947, 6.1102569, 27.496156 };
        private double[] EnergyRate = { 3600000, 36000010080000, 367097.8366720542, 1, 2655720.07436, 3414.960095619, 1.341000037548, 1.35961123, 1000, 2.246910542914e+25, 859824.0240751, 859186.8240572, 860418.0240917, 0.0008612424241148, 3600000.0000, 35529.22899482 };

        private double[] PowerRate = { 1000, 1, 10000000000, 101.97162, 0.238846, 735.56, 0.9486, 859.8456, 1.34102, 1.36051, 238.846, 737.6, 1000, 1000, 14.34 };
        private double[] SpeedRate = { 1, 3.6, 3600, 1.944, 11811, 196.85, 3.28083333, 39.37, 2.23693, 100 };
        private double[] TimeRate = { 1, 12, 365, 8760, 525948.768, 31556826.08, 52.14285714, 31556826080 };
        /// <summary>
        /// Holds scratch results shared by the KeyUp handlers: slot i gets inputValue * rate[i] for
        /// each entry of the table in use. Slots past the current table's length keep whatever an
        /// earlier conversion left there.
        /// </summary>
        private double[] output = new double[30];
        /// <summary>
        /// Lets through only digits, '.' and backspace; every other character is marked
        /// handled so it never reaches the box. Several dots can still be typed, and such text
        /// fails double.Parse in the KeyUp handler.
        /// </summary>
        private void textBoxL1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The minus sign is among the blocked characters, so a negative value cannot be typed.
            if (e.KeyChar < '0' || e.KeyChar > '9')
            {
                // (char)Keys.Back is character code 8, the character a backspace key press
                // delivers.
                if (e.KeyChar != (char)Keys.Back && (e.KeyChar != '.'))
                {
                    e.Handled = true;
                }
            }
        }
        /// <summary>
        /// Converts the sender's number through LengthRate and rewrites textBox1 to textBox27, but
        /// never the sender itself, so its text and caret stay as typed. It runs on every key
        /// release, including keys that change nothing, and each run recomputes from the sender's
        /// full text.
        /// </summary>
        private void textBox1_KeyUp(object sender, KeyEventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            try
            {
                // An emptied box is set to "0" so that parsing succeeds and the other boxes show 0
                // instead of raising the format message. The caret goes after that 0, so the next
                // digit typed follows it.
                if (textBox.Text == "")
                {
                    textBox.Text = "0";
                    textBox.SelectionStart = textBox.Text.Length;
                }

                // Convert.ToInt32 accepts a Tag holding an integer or a numeric string; a null Tag
                // becomes 0, so such a box is read as the first table entry. A leading zero left
                // by the step above is harmless, since "05" parses as 5.
                indexTB = Convert.ToInt32(textBox.Tag);
                // Dividing by the sender's factor brings the number to the unit whose factor is 1;
                // double.Parse follows the current culture's number format.
                inputValue = double.Parse(textBox.Text) / LengthRate[indexTB];
            }
            catch (Exception)
            {
                // The method does not return after the message. inputValue is still 0 from the
                // previous call's reset, so the loop below writes 0 into every other box. A Tag
                // index of 27 or more throws on LengthRate[indexTB] and lands here too.
                MessageBox.Show("请输入数字，并保证格式正确");
            }
            // Fills output[0..26], each slot holding the amount in the unit at that index.
            for (int i = 0; i < LengthRate.Length; i++)
            {
                output[i] = inputValue * LengthRate[i];
            }
            // Tag is compared with != on object, which compares references, so a box is skipped
            // when its Tag is the very object the sender holds; for the sender itself that is
            // always the case. Convert.ToString(double) uses the current culture and can switch to
            // exponent form, such as 1E-05.
            if (textBox1.Tag != textBox.Tag)
            {
                textBox1.Text = Convert.ToString(output[0]);
            }


            if (textBox2.Tag != textBox.Tag)
            {
                textBox2.Text = Convert.ToString(output[1]);
            }

            if (textBox3.Tag != textBox.Tag)
            {
                textBox3.Text = Convert.ToString(output[2]);
            }
            if (textBox4.Tag != textBox.Tag)
            {
                textBox4.Text = Convert.ToString(output[3]);
            }
            if (textBox5.Tag != textBox.Tag)
            {
                textBox5.Text = Convert.ToString(output[4]);
            }
            if (textBox6.Tag != textBox.Tag)
            {
                textBox6.Text = Convert.ToString(output[5]);
            }
            if (textBox7.Tag != textBox.Tag)
            {
                textBox7.Text = Convert.ToString(output[6]);
            }
            if (textBox8.Tag != textBox.Tag)
            {
                textBox8.Text = Convert.ToString(output[7]);
            }
            if (textBox9.Tag != textBox.Tag)
            {
                textBox9.Text = Convert.ToString(output[8]);
            }
            if (textBox10.Tag != textBox.Tag)
            {
                textBox10.Text = Convert.ToString(output[9]);
            }
            if (textBox11.Tag != textBox.Tag)
            {
                textBox11.Text = Convert.ToString(output[10]);
            }
            if (textBox12.Tag != textBox.Tag)
            {
                textBox12.Text = Convert.ToString(output[11]);
            }
            if (textBox13.Tag != textBox.Tag)
            {
                textBox13.Text = Convert.ToString(output[12]);
            }
            if (textBox14.Tag != textBox.Tag)
            {
                textBox14.Text = Convert.ToString(output[13]);
            }
            if (textBox15.Tag != textBox.Tag)
            {
                textBox15.Text = Convert.ToString(output[14]);
            }
            if (textBox16.Tag != textBox.Tag)
            {
                textBox16.Text = Convert.ToString(output[15]);
            }
            if (textBox17.Tag != textBox.Tag)
            {
                textBox17.Text = Convert.ToString(output[16]);
            }
            if (textBox18.Tag != textBox.Tag)
            {
                textBox18.Text = Convert.ToString(output[17]);
            }
            if (textBox19.Tag != textBox.Tag)
            {
                textBox19.Text = Convert.ToString(output[18]);
            }
            if (textBox20.Tag != textBox.Tag)
            {
                textBox20.Text = Convert.ToString(output[19]);
            }
            if (textBox21.Tag != textBox.Tag)
            {
                textBox21.Text = Convert.ToString(output[20]);
            }
            if (textBox22.Tag != textBox.Tag)
            {
                textBox22.Text = Convert.ToString(output[21]);
            }
            if (textBox23.Tag != textBox.Tag)
            {
                textBox23.Text = Convert.ToString(output[22]);
            }
            if (textBox24.Tag != textBox.Tag)
            {
                textBox24.Text = Convert.ToString(output[23]);
            }
            if (textBox25.Tag != textBox.Tag)
            {
                textBox25.Text = Convert.ToString(output[24]);
            }
            if (textBox26.Tag != textBox.Tag)
            {
                textBox26.Text = Convert.ToString(output[25]);
            }
            if (textBox27.Tag != textBox.Tag)
            {
                textBox27.Text = Convert.ToString(output[26]);
            }
            // The reset happens after every box is written, so nothing of this conversion carries
            // into the next key release.
            inputValue = 0;
        }

        /// <summary>
        /// Empties each TextBox that is a direct child of tabPage1; Controls lists only direct
        /// children, so a TextBox inside a container on that page is left as it is. Setting Text in
        /// code raises no KeyUp, so the emptied boxes stay blank until a key is released in one of
        /// them.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            foreach (Control control in tabPage1.Controls)  // 循环当前页的所有控件
            {
                if (control is TextBox)
                {
                    (control as TextBox).Text = "";
                }
            }
        }

        private void textBoxP_KeyUp(object sender, KeyEventArgs e)
        {

        }
        /// <summary>
        /// Follows the same steps as textBox1_KeyUp but with AreaRate and the 15 boxes
        /// textBoxA0..textBoxA14. Example: 3 typed in a box whose Tag is 2 (factor 1) gives
        /// inputValue 3, so output[0] is 3 * 1000000 = 3000000 and output[1] is 3 * 10000 = 30000.
        /// </summary>
        private void textBoxA0_KeyUp(object sender, KeyEventArgs e)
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
                // A Tag index of 15 or more throws on AreaRate[indexTB] and is caught below.
                inputValue = double.Parse(textBox.Text) / AreaRate[indexTB];
            }
            catch (Exception)
            {
                // As in the length handler, the loop below still runs after the message and writes
                // 0 into the other area boxes.
                MessageBox.Show("请输入数字，并保证格式正确");
            }
            // Only output[0..14] are refreshed, and slots from 15 up keep values from an earlier
            // length conversion.
            for (int i = 0; i < AreaRate.Length; i++)
            {
                output[i] = inputValue * AreaRate[i];
            }
            if (textBoxA0.Tag != textBox.Tag)
            {
                textBoxA0.Text = Convert.ToString(output[0]);
            }


            if (textBoxA1.Tag != textBox.Tag)
            {
                textBoxA1.Text = Convert.ToString(output[1]);
            }

            if (textBoxA2.Tag != textBox.Tag)
            {
                textBoxA2.Text = Convert.ToString(output[2]);
            }
            if (textBoxA3.Tag != textBox.Tag)
            {
                textBoxA3.Text = Convert.ToString(output[3]);
            }
            if (textBoxA4.Tag != textBox.Tag)
            {
                textBoxA4.Text = Convert.ToString(output[4]);
            }
            if (textBoxA5.Tag != textBox.Tag)
            {
                textBoxA5.Text = Convert.ToString(output[5]);
            }
            if (textBoxA6.Tag != textBox.Tag)
            {
                textBoxA6.Text = Convert.ToString(output[6]);
            }
            if (textBoxA7.Tag != textBox.Tag)
            {
                textBoxA7.Text = Convert.ToString(output[7]);
            }
            if (textBoxA8.Tag != textBox.Tag)
            {
                textBoxA8.Text = Convert.ToString(output[8]);
            }
            if (textBoxA9.Tag != textBox.Tag)
            {
                textBoxA9.Text = Convert.ToString(output[9]);
            }
            if (textBoxA10.Tag != textBox.Tag)
            {
                textBoxA10.Text = Convert.ToString(output[10]);
            }
            if (textBoxA11.Tag != textBox.Tag)
            {
                textBoxA11.Text = Convert.ToString(output[11]);
            }
            if (textBoxA12.Tag != textBox.Tag)
            {
                textBoxA12.Text = Convert.ToString(output[12]);
            }
            if (textBoxA13.Tag != textBox.Tag)
            {
                textBoxA13.Text = Convert.ToString(output[13]);
            }
            if (textBoxA14.Tag != textBox.Tag)
            {
                textBoxA14.Text = Convert.ToString(output[14]);
            }
            // The reset means a failed parse in any handler's next call converts 0.
            inputValue = 0;
        }
    }
}
