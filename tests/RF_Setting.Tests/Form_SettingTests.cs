/*
 * Drives a real Form_Setting through its named controls, setting indices and text and clicking
 * buttons, then checks labels, boxes and the status line. Tests that talk to a module start a
 * Python stub and reach it through the link path, which is typed into the port box. Dispose kills
 * the stub and deletes the link. xUnit builds a new instance for every test, so each test gets its
 * own window, stub and path. Expected values come from the model presets, such as the channel 40
 * that comboBox_Model index 1 loads.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using RF_SettingE32;
using Xunit;

namespace RF_Setting.Tests
{
    /// <summary>
    /// The settings window as the program builds it, against stubs/rf_module.py. The runner needs
    /// a display and LD_PRELOAD=stubs/pty_lines.so, as .ci/run gives it.
    /// </summary>
    public class Form_SettingTests : IDisposable
    {
        /// <summary>
        /// Built in the field initializer, so the Form_Setting constructor (model 0, language CN,
        /// preset loaded) has run before every test.
        /// </summary>
        Form_Setting form = new Form_Setting();
        Process module;
        /// <summary>
        /// The Guid keeps each test's path unique. The path is passed to the stub and typed into
        /// comboBox_Port.
        /// </summary>
        string link = Path.Combine(Path.GetTempPath(), "rf_module_" + Guid.NewGuid().ToString("N"));

        public Form_SettingTests()
        {
            // A child control's Visible reads false while its form is hidden, and the
            // reserved-field asserts depend on the form being shown.
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
            // module stays null in tests that never start the stub. The link is deleted only after
            // the stub has exited.
            if (module != null)
            {
                module.Kill();
                module.WaitForExit();
                File.Delete(link);
            }
        }

        T Find<T>(string name) where T : Control
        {
            // Searches nested containers too; indexing [0] throws, and so fails the test, when no
            // control has the name.
            return (T)form.Controls.Find(name, true)[0];
        }

        void Start_Module(string frame)
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the test binaries until a directory holds stubs/rf_module.py. At the
            // root GetDirectoryName returns null and Path.Combine throws, which ends the search.
            while (!File.Exists(Path.Combine(dir, "stubs", "rf_module.py")))
                dir = Path.GetDirectoryName(dir);
            module = Process.Start(new ProcessStartInfo("python3", "\"" + Path.Combine(dir, "stubs", "rf_module.py") + "\" " + link + " " + frame)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            // Blocks until the stub prints its first line, so the link is set in the port box only
            // after that.
            module.StandardOutput.ReadLine();
            Find<ComboBox>("comboBox_Port").Text = link;
        }

        [Fact]
        public void Choosing_a_model_refills_the_window_and_shows_reserved_fields_only_for_E70()
        {
            // Index 4 is E70_900T14S_typedef in Module_list order, and its preset gives the values
            // checked below.
            Find<ComboBox>("comboBox_Model").SelectedIndex = 4;
            Assert.True(Find<ComboBox>("comboBox_Reserved2").Visible);
            Assert.True(Find<TextBox>("textBox_Reserved1").Visible);
            Assert.Equal("868", Find<TextBox>("textBox_Reserved1").Text);
            Assert.Equal("包长设定", Find<Label>("label_Reserved2").Text);
            Assert.Equal("64 Bytes", Find<ComboBox>("comboBox_Reserved2").Text);
            Assert.Equal("2.5Kbps", Find<ComboBox>("comboBox_AirRate").Items[0]);
            Assert.Equal("14", Find<TextBox>("textBox_Channel").Text);
            Assert.Equal("信道CH:0 - 31  对应频率:861MHz + CH*0.5MHz", Find<Label>("label_Freq_String").Text);

            // Index 1 is E32_170TTL_20D, which uses neither reserved field.
            Find<ComboBox>("comboBox_Model").SelectedIndex = 1;
            Assert.False(Find<ComboBox>("comboBox_Reserved2").Visible);
            Assert.False(Find<TextBox>("textBox_Reserved1").Visible);
            Assert.Equal("0.3Kbps", Find<ComboBox>("comboBox_AirRate").Items[0]);
            Assert.Equal("40", Find<TextBox>("textBox_Channel").Text);
        }

        [Fact]
        public void Default_shows_the_preset()
        {
            Find<ComboBox>("comboBox_Model").SelectedIndex = 1;
            // These edits change only the window; Default has to put the preset back over them.
            Find<TextBox>("textBox_Channel").Text = "7";
            Find<ComboBox>("comboBox_Power").SelectedIndex = 2;

            Find<Button>("button_Default").PerformClick();
            Assert.Equal("40", Find<TextBox>("textBox_Channel").Text);
            Assert.Equal("0", Find<TextBox>("textBox_Addr").Text);
            Assert.Equal(0, Find<ComboBox>("comboBox_Power").SelectedIndex);
            Assert.Equal("2.4Kbps", Find<ComboBox>("comboBox_AirRate").Text);
            Assert.Equal("170.00MHz", Find<Label>("label_FreqNow").Text);
            Assert.Equal("0x0, 0x0, 0x1b, 0x28, 0x44", Find<Label>("label_ParamNow").Text);
        }

        [Fact]
        public void Write_sends_the_fields_and_shows_the_clamped_answer()
        {
            Start_Module("");
            Find<ComboBox>("comboBox_Model").SelectedIndex = 1;
            Find<TextBox>("textBox_Channel").Text = "60";
            Find<TextBox>("textBox_Addr").Text = "4660";
            Find<ComboBox>("comboBox_Parity").SelectedIndex = 2;

            Find<Button>("button_Write").PerformClick();
            Assert.Equal("写入成功", Find<Label>("label_Status").Text);
            // The typed 60 comes back as 54 because the window shows the module's answer to the
            // write.
            Assert.Equal("54", Find<TextBox>("textBox_Channel").Text);
            Assert.Equal("0x12, 0x34, 0x9b, 0x36, 0x44", Find<Label>("label_ParamNow").Text);

            // The module keeps what it received.
            Find<Button>("button_Default").PerformClick();
            Find<Button>("button_Read").PerformClick();
            Assert.Equal("54", Find<TextBox>("textBox_Channel").Text);
            Assert.Equal("4660", Find<TextBox>("textBox_Addr").Text);
            Assert.Equal(2, Find<ComboBox>("comboBox_Parity").SelectedIndex);
        }

        [Fact]
        public void Read_shows_the_frame_the_module_holds_and_a_bad_number_sends_nothing()
        {
            Start_Module("C012345C05C7");
            // Index 3 is E32_170TTL_30D. The read below decodes the frame the stub was started
            // with.
            Find<ComboBox>("comboBox_Model").SelectedIndex = 3;

            // "0x10" is not decimal, so Write stops at the parse check and nothing reaches the
            // stub.
            Find<TextBox>("textBox_Addr").Text = "0x10";
            Find<Button>("button_Write").PerformClick();
            Assert.Equal("信道和地址须为10进制数", Find<Label>("label_Status").Text);

            Find<Button>("button_Read").PerformClick();
            Assert.Equal("读取成功", Find<Label>("label_Status").Text);
            Assert.Equal("4660", Find<TextBox>("textBox_Addr").Text);
            Assert.Equal("5", Find<TextBox>("textBox_Channel").Text);
            Assert.Equal(1, Find<ComboBox>("comboBox_Parity").SelectedIndex);
            Assert.Equal("4.8Kbps", Find<ComboBox>("comboBox_AirRate").Text);
            Assert.Equal("20dbm", Find<ComboBox>("comboBox_Power").Text);
            Assert.Equal(1, Find<ComboBox>("comboBox_Mode").SelectedIndex);
            Assert.Equal("161.25MHz", Find<Label>("label_FreqNow").Text);
        }

        [Fact]
        public void Language_switches_every_text_and_keeps_the_selections()
        {
            Find<ComboBox>("comboBox_Model").SelectedIndex = 4;
            Find<ComboBox>("comboBox_IO").SelectedIndex = 0;

            // Index 1 of comboBox_Language is "EN".
            Find<ComboBox>("comboBox_Language").SelectedIndex = 1;
            Assert.Equal("Read", Find<Button>("button_Read").Text);
            Assert.Equal("Channel", Find<Label>("label_Channel").Text);
            Assert.Equal("Set PLength", Find<Label>("label_Reserved2").Text);
            // IO index 0 was chosen before the switch; the same index now shows its English text.
            Assert.Equal("OpenDrain", Find<ComboBox>("comboBox_IO").Text);
            Assert.Equal("FEC On", Find<ComboBox>("comboBox_FEC").Text);
            Assert.Equal("64 Bytes", Find<ComboBox>("comboBox_Reserved2").Text);
            Assert.Equal("Channel:0 - 31  Frequency:861MHz + CH*0.5MHz", Find<Label>("label_Freq_String").Text);
            Assert.Equal("PushPull,PullUp", Find<Label>("label_IO_TXB").Text);

            Find<ComboBox>("comboBox_Language").SelectedIndex = 0;
            Assert.Equal("开漏输出", Find<ComboBox>("comboBox_IO").Text);
            Assert.Equal("读取参数", Find<Button>("button_Read").Text);
        }

        [Fact]
        public void Read_with_no_port_a_closed_port_or_no_reply_says_which_and_changes_nothing()
        {
            Find<ComboBox>("comboBox_Model").SelectedIndex = 1;
            // Empty port text makes Send stop before any port is built.
            Find<ComboBox>("comboBox_Port").Text = "";
            Find<Button>("button_Read").PerformClick();
            Assert.Equal("请选择串口", Find<Label>("label_Status").Text);

            // No stub is running yet, so opening the link fails.
            Find<ComboBox>("comboBox_Port").Text = link;
            Find<Button>("button_Read").PerformClick();
            Assert.StartsWith("串口无法打开", Find<Label>("label_Status").Text);

            Start_Module("C012345C05C7");
            // SIGSTOP freezes the stub so it can't answer, and the six-byte read times out.
            Process.Start("kill", "-STOP " + module.Id).WaitForExit();
            Find<Button>("button_Read").PerformClick();
            Assert.Equal("模块无应答", Find<Label>("label_Status").Text);
            // 40 is the preset channel loaded when index 1 was chosen, so none of the failed reads
            // changed the fields.
            Assert.Equal("40", Find<TextBox>("textBox_Channel").Text);
            Assert.True(Find<Button>("button_Read").Enabled);
        }
    }
}
