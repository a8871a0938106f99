/*
 * Lets the user pick a radio module model, a serial port and a language, then load the model's
 * preset, read the module's parameter frame or write edited fields back. Module_list is in the
 * same order as comboBox_Model, so the selected index picks RF_Module. Every handler decodes into
 * that one Module object and reads from it. Writing gathers the controls into a twelve-entry uint
 * array and lets RF_Module pack it. Send then opens the port for that one exchange only, and the
 * frame that comes back is decoded and shown. Show_Language fills the drop-downs and must run
 * before Show_Param, which selects entries by their text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using RF_Setting;

namespace RF_SettingE32
{
    /// <summary>
    /// Settings window: reads, edits and writes the six-byte parameter frame of the chosen module
    /// over the chosen serial port. Each drop-down's index is its field's code.
    /// </summary>
    public partial class Form_Setting : Form
    {
        //设置界面的模块列表
        List<Module> Module_list = new List<Module>();
        /// <summary>
        /// Set only by comboBox_Model_SelectedIndexChanged and null until the constructor selects
        /// the first model; most methods below dereference it.
        /// </summary>
        Module RF_Module;
        /// <summary>
        /// Holds "CN" or "EN", the two entries of comboBox_Language. It starts as "CN" because the
        /// model is selected, and Show_Language runs, before the language box is.
        /// </summary>
        string Language = "CN";

        public Form_Setting()
        {
            InitializeComponent();

            // The order of this list is the order of comboBox_Model, whose SelectedIndex indexes
            // it.
            Module_list.Add(new E30T_TTL100_typedef());
            Module_list.Add(new E32_170TTL_20D());
            Module_list.Add(new E32_170TTL_20S());
            Module_list.Add(new E32_170TTL_30D());
            Module_list.Add(new E70_900T14S_typedef());

            // Port names are listed once, at startup. Send uses the box's Text, so a name typed or
            // set later works too.
            comboBox_Port.Items.AddRange(SerialPort.GetPortNames());
            foreach (Module module in Module_list)
                comboBox_Model.Items.Add(module.IDname);
            comboBox_Language.Items.AddRange(new object[] { "CN", "EN" });
            // Selecting the model first fires comboBox_Model_SelectedIndexChanged, which sets
            // RF_Module and loads the preset. The language handler that follows calls
            // Show_Language, which would throw on a null RF_Module if these two lines were
            // swapped.
            comboBox_Model.SelectedIndex = 0;
            comboBox_Language.SelectedIndex = 0;
        }

        private void comboBox_Model_SelectedIndexChanged(object sender, EventArgs e)
        {
            RF_Module = Module_list[comboBox_Model.SelectedIndex];
            // The drop-downs are filled with this model's lists before the preset is shown,
            // because Show_Param selects entries by text. The preset then replaces whatever was
            // edited for the previous model.
            Show_Language();
            button_Default_Click(sender, e);
        }

        private void comboBox_Language_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Show_Language keeps each selected index, so the same codes stay chosen under the
            // other language's texts.
            Language = comboBox_Language.Text;
            Show_Language();
        }

        private void button_Default_Click(object sender, EventArgs e)
        {
            // Decodes the model's stored preset into RF_Module; nothing goes to the serial port.
            RF_Module.Convert_from_Bytes_to_Parameter(RF_Module.Preset_Param);
            Show_Param();
            Show_Status("已载入默认参数", "Default parameters loaded");
        }

        private void button_Read_Click(object sender, EventArgs e)
        {
            //读取命令
            byte[] answer = Send(new byte[] { 0xC1, 0xC1, 0xC1 });
            // Send has already put the reason on the status line, and the fields keep their
            // values.
            if (answer == null)
                return;
            RF_Module.Convert_from_Bytes_to_Parameter(answer);
            Show_Param();
            Show_Status("读取成功", "Parameters read");
        }

        private void button_Write_Click(object sender, EventArgs e)
        {
            // Order as Write_Param's comments give it: 0 baud, 1 parity, 2 channel, 3 address, 4
            // air rate, 5 power, 6 IO mode, 7 FEC, 8 fixed mode, 9 wake timing, 10 reserved 1, 11
            // reserved 2.
            uint[] Param = new uint[12];
            // uint.TryParse takes decimal digits only, so text like "0x10" or an empty box stops
            // the write before anything is sent.
            if (!uint.TryParse(textBox_Channel.Text, out Param[2]) || !uint.TryParse(textBox_Addr.Text, out Param[3]))
            {
                Show_Status("信道和地址须为10进制数", "Channel and address must be decimal numbers");
                return;
            }
            Param[0] = (uint)comboBox_UartRate.SelectedIndex;
            Param[1] = (uint)comboBox_Parity.SelectedIndex;
            Param[4] = (uint)comboBox_AirRate.SelectedIndex;
            Param[5] = (uint)comboBox_Power.SelectedIndex;
            Param[6] = (uint)comboBox_IO.SelectedIndex;
            Param[7] = (uint)comboBox_FEC.SelectedIndex;
            Param[8] = (uint)comboBox_Mode.SelectedIndex;
            Param[9] = (uint)comboBox_WOR.SelectedIndex;
            // A failed parse leaves Param[10] at 0 and the write goes on. The box is read even
            // when it is hidden.
            uint.TryParse(textBox_Reserved1.Text, out Param[10]);
            if (RF_Module.Is_Reserved2_used)
                Param[11] = (uint)comboBox_Reserved2.SelectedIndex;

            // Write_Param may clamp channel and address, both inside RF_Module and in this array.
            RF_Module.Write_Param(Param);
            byte[] answer = Send(RF_Module.Convert_from_Parameter_to_Bytes());
            if (answer == null)
                return;
            // The module's reply is shown, not the typed values. For E32_170TTL_20D, a typed
            // channel of 60 comes back as 54.
            RF_Module.Convert_from_Bytes_to_Parameter(answer);
            Show_Param();
            Show_Status("写入成功", "Parameters written");
        }

        /// <summary>
        /// Sends a command in setting mode (9600 8N1) and returns the six bytes the module answers,
        /// or null after saying on the status line why there are none.
        /// </summary>
        private byte[] Send(byte[] command)
        {
            if (comboBox_Port.Text == "")
            {
                Show_Status("请选择串口", "Choose a serial port");
                return null;
            }
            // The port is created and opened for each exchange and is disposed when the using
            // block ends, early returns included, so it is never held between clicks.
            using (SerialPort port = new SerialPort(comboBox_Port.Text, 9600, Parity.None, 8, StopBits.One))
            {
                // The timeout applies to each Read call, not to the whole answer, so six bytes
                // that arrive slowly can take more than a second in all.
                port.ReadTimeout = 1000;
                try
                {
                    port.Open();
                }
                catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is ArgumentException)
                {
                    Show_Status("串口无法打开: " + ex.Message, "The port won't open: " + ex.Message);
                    return null;
                }
                port.Write(command, 0, command.Length);
                byte[] answer = new byte[6];
                try
                {
                    // Read may return fewer bytes than asked for, so the loop reads into the rest
                    // of the buffer until all six are in. A timeout on any Read discards the bytes
                    // already received.
                    for (int count = 0; count < answer.Length; )
                        count += port.Read(answer, count, answer.Length - count);
                }
                catch (TimeoutException)
                {
                    Show_Status("模块无应答", "No reply from the module");
                    return null;
                }
                return answer;
            }
        }

        /// <summary>
        /// Shows every field from the module: each drop-down selects the entry whose text the
        /// module gives.
        /// </summary>
        private void Show_Param()
        {
            Select_Item(comboBox_UartRate, Module.Param_string.UartRate);
            Select_Item(comboBox_Parity, Module.Param_string.Parity);
            Select_Item(comboBox_AirRate, Module.Param_string.AirRate);
            Select_Item(comboBox_Power, Module.Param_string.Power);
            Select_Item(comboBox_IO, Module.Param_string.IO);
            Select_Item(comboBox_FEC, Module.Param_string.FEC);
            Select_Item(comboBox_Mode, Module.Param_string.Mode);
            Select_Item(comboBox_WOR, Module.Param_string.WOR);
            // For models that don't use Reserved2, the box stays hidden and keeps whatever
            // selection Fill left.
            if (RF_Module.Is_Reserved2_used)
                Select_Item(comboBox_Reserved2, Module.Param_string.Reserved2);
            textBox_Channel.Text = RF_Module.Get_Param_String(Module.Param_string.Channel, Language);
            textBox_Addr.Text = RF_Module.Get_Param_String(Module.Param_string.Addr, Language);
            textBox_Reserved1.Text = RF_Module.Get_Param_String(Module.Param_string.Reserved1, Language);
            label_FreqNow.Text = RF_Module.Get_Freq_Now();
            label_ParamNow.Text = RF_Module.Get_Param_Now();
            Show_Help();
        }

        private void Select_Item(ComboBox box, Module.Param_string Param)
        {
            // IndexOf gives -1 when the module's text is not in the list, and setting
            // SelectedIndex to -1 clears the selection instead of throwing.
            box.SelectedIndex = box.Items.IndexOf(RF_Module.Get_Param_String(Param, Language));
        }

        //帮助文字随参数和语言变化
        private void Show_Help()
        {
            label_Freq_String.Text = RF_Module.Get_Freq_String(Language);
            label_ADDR_String.Text = RF_Module.Get_ADDR_String(Language);
            label_UartRate_TXB.Text = RF_Module.Get_Param_TXB(Module.Param_string.UartRate, Language);
            label_Parity_TXB.Text = RF_Module.Get_Param_TXB(Module.Param_string.Parity, Language);
            label_AirRate_TXB.Text = RF_Module.Get_Param_TXB(Module.Param_string.AirRate, Language);
            label_Channel_TXB.Text = RF_Module.Get_Param_TXB(Module.Param_string.Channel, Language);
            label_Addr_TXB.Text = RF_Module.Get_Param_TXB(Module.Param_string.Addr, Language);
            label_Power_TXB.Text = RF_Module.Get_Param_TXB(Module.Param_string.Power, Language);
            label_IO_TXB.Text = RF_Module.Get_Param_TXB(Module.Param_string.IO, Language);
            label_FEC_TXB.Text = RF_Module.Get_Param_TXB(Module.Param_string.FEC, Language);
            label_Mode_TXB.Text = RF_Module.Get_Param_TXB(Module.Param_string.Mode, Language);
            label_WOR_TXB.Text = RF_Module.Get_Param_TXB(Module.Param_string.WOR, Language);
            label_Reserved1_TXB.Text = RF_Module.Get_Param_TXB(Module.Param_string.Reserved1, Language);
            label_Reserved2_TXB.Text = RF_Module.Get_Param_TXB(Module.Param_string.Reserved2, Language);
        }

        /// <summary>
        /// Puts the window's captions and the module's lists, hints and reserved fields in the
        /// chosen language. The selections stay.
        /// </summary>
        private void Show_Language()
        {
            bool CN = Language == "CN";
            Text = CN ? "无线模块参数设置" : "RF Module Setting";
            label_Port.Text = CN ? "串口" : "Port";
            label_Model.Text = CN ? "型号" : "Model";
            label_Language.Text = CN ? "语言" : "Language";
            label_UartRate.Text = CN ? "波特率" : "Baud Rate";
            label_Parity.Text = CN ? "校验位" : "Parity";
            label_AirRate.Text = CN ? "空中速率" : "Air Rate";
            label_Channel.Text = CN ? "信道" : "Channel";
            label_Addr.Text = CN ? "地址" : "Address";
            label_Power.Text = CN ? "发射功率" : "Power";
            label_IO.Text = CN ? "IO驱动方式" : "IO Mode";
            label_FEC.Text = CN ? "FEC开关" : "FEC";
            label_Mode.Text = CN ? "传输方式" : "Fixed Mode";
            label_WOR.Text = CN ? "唤醒时间" : "Wake Timing";
            label_Freq.Text = CN ? "当前频率" : "Frequency";
            label_Param.Text = CN ? "当前参数" : "Parameters";
            button_Read.Text = CN ? "读取参数" : "Read";
            button_Write.Text = CN ? "写入参数" : "Write";
            button_Default.Text = CN ? "默认参数" : "Default";

            // Fill keeps each box's selected index, so the chosen codes survive a language switch
            // while their texts change.
            Fill(comboBox_UartRate, RF_Module.Uart_Rate_enum);
            Fill(comboBox_Parity, RF_Module.Uart_Parity_enum);
            Fill(comboBox_AirRate, RF_Module.Air_Rate_enum);
            Fill(comboBox_Power, RF_Module.PA_Level_enum);
            Fill(comboBox_IO, CN ? RF_Module.IO_mode_enum_CN : RF_Module.IO_mode_enum_EN);
            Fill(comboBox_FEC, CN ? RF_Module.FEC_enum_CN : RF_Module.FEC_enum_EN);
            Fill(comboBox_Mode, CN ? RF_Module.Fixed_enum_CN : RF_Module.Fixed_enum_EN);
            Fill(comboBox_WOR, RF_Module.WOR_enum);
            Fill(comboBox_Reserved2, CN ? RF_Module.Reserved2_enum_CN : RF_Module.Reserved2_enum_EN);

            // Reserved fields are hidden, not removed, for models that don't use them.
            label_Reserved1.Visible = textBox_Reserved1.Visible = label_Reserved1_TXB.Visible = RF_Module.Is_Reserved1_used;
            label_Reserved2.Visible = comboBox_Reserved2.Visible = label_Reserved2_TXB.Visible = RF_Module.Is_Reserved2_used;
            label_Reserved1.Text = CN ? RF_Module.Reserved1_lable_CN : RF_Module.Reserved1_lable_EN;
            label_Reserved2.Text = CN ? RF_Module.Reserved2_lable_CN : RF_Module.Reserved2_lable_EN;
            Show_Help();
        }

        private static void Fill(ComboBox box, string[] items)
        {
            // Clearing the items resets the selection, so the old index is saved first. It is
            // restored only when the new list is long enough; a shorter or null list leaves no
            // selection. A saved -1 is restored as -1.
            int index = box.SelectedIndex;
            box.Items.Clear();
            if (items != null)
                box.Items.AddRange(items);
            if (index < box.Items.Count)
                box.SelectedIndex = index;
        }

        private void Show_Status(string CN, string EN)
        {
            // Callers pass both texts so the message follows the language in force at that moment.
            // An existing message is not retranslated on a later switch.
            label_Status.Text = Language == "CN" ? CN : EN;
        }
    }
}
