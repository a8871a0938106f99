namespace RF_SettingE32
{
    partial class Form_Setting
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.label_Port = new System.Windows.Forms.Label();
            this.comboBox_Port = new System.Windows.Forms.ComboBox();
            this.label_Model = new System.Windows.Forms.Label();
            this.comboBox_Model = new System.Windows.Forms.ComboBox();
            this.label_Language = new System.Windows.Forms.Label();
            this.comboBox_Language = new System.Windows.Forms.ComboBox();
            this.label_UartRate = new System.Windows.Forms.Label();
            this.comboBox_UartRate = new System.Windows.Forms.ComboBox();
            this.label_UartRate_TXB = new System.Windows.Forms.Label();
            this.label_Parity = new System.Windows.Forms.Label();
            this.comboBox_Parity = new System.Windows.Forms.ComboBox();
            this.label_Parity_TXB = new System.Windows.Forms.Label();
            this.label_AirRate = new System.Windows.Forms.Label();
            this.comboBox_AirRate = new System.Windows.Forms.ComboBox();
            this.label_AirRate_TXB = new System.Windows.Forms.Label();
            this.label_Channel = new System.Windows.Forms.Label();
            this.textBox_Channel = new System.Windows.Forms.TextBox();
            this.label_Channel_TXB = new System.Windows.Forms.Label();
            this.label_Freq_String = new System.Windows.Forms.Label();
            this.label_Addr = new System.Windows.Forms.Label();
            this.textBox_Addr = new System.Windows.Forms.TextBox();
            this.label_Addr_TXB = new System.Windows.Forms.Label();
            this.label_ADDR_String = new System.Windows.Forms.Label();
            this.label_Power = new System.Windows.Forms.Label();
            this.comboBox_Power = new System.Windows.Forms.ComboBox();
            this.label_Power_TXB = new System.Windows.Forms.Label();
            this.label_IO = new System.Windows.Forms.Label();
            this.comboBox_IO = new System.Windows.Forms.ComboBox();
            this.label_IO_TXB = new System.Windows.Forms.Label();
            this.label_FEC = new System.Windows.Forms.Label();
            this.comboBox_FEC = new System.Windows.Forms.ComboBox();
            this.label_FEC_TXB = new System.Windows.Forms.Label();
            this.label_Mode = new System.Windows.Forms.Label();
            this.comboBox_Mode = new System.Windows.Forms.ComboBox();
            this.label_Mode_TXB = new System.Windows.Forms.Label();
            this.label_WOR = new System.Windows.Forms.Label();
            this.comboBox_WOR = new System.Windows.Forms.ComboBox();
            this.label_WOR_TXB = new System.Windows.Forms.Label();
            this.label_Reserved1 = new System.Windows.Forms.Label();
            this.textBox_Reserved1 = new System.Windows.Forms.TextBox();
            this.label_Reserved1_TXB = new System.Windows.Forms.Label();
            this.label_Reserved2 = new System.Windows.Forms.Label();
            this.comboBox_Reserved2 = new System.Windows.Forms.ComboBox();
            this.label_Reserved2_TXB = new System.Windows.Forms.Label();
            this.label_Freq = new System.Windows.Forms.Label();
            this.label_FreqNow = new System.Windows.Forms.Label();
            this.label_Param = new System.Windows.Forms.Label();
            this.label_ParamNow = new System.Windows.Forms.Label();
            this.button_Read = new System.Windows.Forms.Button();
            this.button_Write = new System.Windows.Forms.Button();
            this.button_Default = new System.Windows.Forms.Button();
            this.label_Status = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label_Port
            // 
            this.label_Port.AutoSize = true;
            this.label_Port.Location = new System.Drawing.Point(12, 15);
            this.label_Port.Name = "label_Port";
            this.label_Port.TabIndex = 0;
            // 
            // comboBox_Port
            // 
            this.comboBox_Port.Location = new System.Drawing.Point(110, 12);
            this.comboBox_Port.Name = "comboBox_Port";
            this.comboBox_Port.Size = new System.Drawing.Size(150, 21);
            this.comboBox_Port.TabIndex = 1;
            // 
            // label_Model
            // 
            this.label_Model.AutoSize = true;
            this.label_Model.Location = new System.Drawing.Point(12, 45);
            this.label_Model.Name = "label_Model";
            this.label_Model.TabIndex = 2;
            // 
            // comboBox_Model
            // 
            this.comboBox_Model.Location = new System.Drawing.Point(110, 42);
            this.comboBox_Model.Name = "comboBox_Model";
            this.comboBox_Model.Size = new System.Drawing.Size(150, 21);
            this.comboBox_Model.TabIndex = 3;
            this.comboBox_Model.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Model.SelectedIndexChanged += new System.EventHandler(this.comboBox_Model_SelectedIndexChanged);
            // 
            // label_Language
            // 
            this.label_Language.AutoSize = true;
            this.label_Language.Location = new System.Drawing.Point(12, 75);
            this.label_Language.Name = "label_Language";
            this.label_Language.TabIndex = 4;
            // 
            // comboBox_Language
            // 
            this.comboBox_Language.Location = new System.Drawing.Point(110, 72);
            this.comboBox_Language.Name = "comboBox_Language";
            this.comboBox_Language.Size = new System.Drawing.Size(150, 21);
            this.comboBox_Language.TabIndex = 5;
            this.comboBox_Language.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Language.SelectedIndexChanged += new System.EventHandler(this.comboBox_Language_SelectedIndexChanged);
            // 
            // label_UartRate
            // 
            this.label_UartRate.AutoSize = true;
            this.label_UartRate.Location = new System.Drawing.Point(12, 105);
            this.label_UartRate.Name = "label_UartRate";
            this.label_UartRate.TabIndex = 6;
            // 
            // comboBox_UartRate
            // 
            this.comboBox_UartRate.Location = new System.Drawing.Point(110, 102);
            this.comboBox_UartRate.Name = "comboBox_UartRate";
            this.comboBox_UartRate.Size = new System.Drawing.Size(150, 21);
            this.comboBox_UartRate.TabIndex = 7;
            this.comboBox_UartRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label_UartRate_TXB
            // 
            this.label_UartRate_TXB.AutoSize = true;
            this.label_UartRate_TXB.Location = new System.Drawing.Point(270, 105);
            this.label_UartRate_TXB.Name = "label_UartRate_TXB";
            this.label_UartRate_TXB.TabIndex = 8;
            // 
            // label_Parity
            // 
            this.label_Parity.AutoSize = true;
            this.label_Parity.Location = new System.Drawing.Point(12, 135);
            this.label_Parity.Name = "label_Parity";
            this.label_Parity.TabIndex = 9;
            // 
            // comboBox_Parity
            // 
            this.comboBox_Parity.Location = new System.Drawing.Point(110, 132);
            this.comboBox_Parity.Name = "comboBox_Parity";
            this.comboBox_Parity.Size = new System.Drawing.Size(150, 21);
            this.comboBox_Parity.TabIndex = 10;
            this.comboBox_Parity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label_Parity_TXB
            // 
            this.label_Parity_TXB.AutoSize = true;
            this.label_Parity_TXB.Location = new System.Drawing.Point(270, 135);
            this.label_Parity_TXB.Name = "label_Parity_TXB";
            this.label_Parity_TXB.TabIndex = 11;
            // 
            // label_AirRate
            // 
            this.label_AirRate.AutoSize = true;
            this.label_AirRate.Location = new System.Drawing.Point(12, 165);
            this.label_AirRate.Name = "label_AirRate";
            this.label_AirRate.TabIndex = 12;
            // 
            // comboBox_AirRate
            // 
            this.comboBox_AirRate.Location = new System.Drawing.Point(110, 162);
            this.comboBox_AirRate.Name = "comboBox_AirRate";
            this.comboBox_AirRate.Size = new System.Drawing.Size(150, 21);
            this.comboBox_AirRate.TabIndex = 13;
            this.comboBox_AirRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label_AirRate_TXB
            // 
            this.label_AirRate_TXB.AutoSize = true;
            this.label_AirRate_TXB.Location = new System.Drawing.Point(270, 165);
            this.label_AirRate_TXB.Name = "label_AirRate_TXB";
            this.label_AirRate_TXB.TabIndex = 14;
            // 
            // label_Channel
            // 
            this.label_Channel.AutoSize = true;
            this.label_Channel.Location = new System.Drawing.Point(12, 195);
            this.label_Channel.Name = "label_Channel";
            this.label_Channel.TabIndex = 15;
            // 
            // textBox_Channel
            // 
            this.textBox_Channel.Location = new System.Drawing.Point(110, 192);
            this.textBox_Channel.Name = "textBox_Channel";
            this.textBox_Channel.Size = new System.Drawing.Size(150, 21);
            this.textBox_Channel.TabIndex = 16;
            // 
            // label_Channel_TXB
            // 
            this.label_Channel_TXB.AutoSize = true;
            this.label_Channel_TXB.Location = new System.Drawing.Point(270, 195);
            this.label_Channel_TXB.Name = "label_Channel_TXB";
            this.label_Channel_TXB.TabIndex = 17;
            // 
            // label_Freq_String
            // 
            this.label_Freq_String.AutoSize = true;
            this.label_Freq_String.Location = new System.Drawing.Point(510, 195);
            this.label_Freq_String.Name = "label_Freq_String";
            this.label_Freq_String.TabIndex = 18;
            // 
            // label_Addr
            // 
            this.label_Addr.AutoSize = true;
            this.label_Addr.Location = new System.Drawing.Point(12, 225);
            this.label_Addr.Name = "label_Addr";
            this.label_Addr.TabIndex = 19;
            // 
            // textBox_Addr
            // 
            this.textBox_Addr.Location = new System.Drawing.Point(110, 222);
            this.textBox_Addr.Name = "textBox_Addr";
            this.textBox_Addr.Size = new System.Drawing.Size(150, 21);
            this.textBox_Addr.TabIndex = 20;
            // 
            // label_Addr_TXB
            // 
            this.label_Addr_TXB.AutoSize = true;
            this.label_Addr_TXB.Location = new System.Drawing.Point(270, 225);
            this.label_Addr_TXB.Name = "label_Addr_TXB";
            this.label_Addr_TXB.TabIndex = 21;
            // 
            // label_ADDR_String
            // 
            this.label_ADDR_String.AutoSize = true;
            this.label_ADDR_String.Location = new System.Drawing.Point(510, 225);
            this.label_ADDR_String.Name = "label_ADDR_String";
            this.label_ADDR_String.TabIndex = 22;
            // 
            // label_Power
            // 
            this.label_Power.AutoSize = true;
            this.label_Power.Location = new System.Drawing.Point(12, 255);
            this.label_Power.Name = "label_Power";
            this.label_Power.TabIndex = 23;
            // 
            // comboBox_Power
            // 
            this.comboBox_Power.Location = new System.Drawing.Point(110, 252);
            this.comboBox_Power.Name = "comboBox_Power";
            this.comboBox_Power.Size = new System.Drawing.Size(150, 21);
            this.comboBox_Power.TabIndex = 24;
            this.comboBox_Power.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label_Power_TXB
            // 
            this.label_Power_TXB.AutoSize = true;
            this.label_Power_TXB.Location = new System.Drawing.Point(270, 255);
            this.label_Power_TXB.Name = "label_Power_TXB";
            this.label_Power_TXB.TabIndex = 25;
            // 
            // label_IO
            // 
            this.label_IO.AutoSize = true;
            this.label_IO.Location = new System.Drawing.Point(12, 285);
            this.label_IO.Name = "label_IO";
            this.label_IO.TabIndex = 26;
            // 
            // comboBox_IO
            // 
            this.comboBox_IO.Location = new System.Drawing.Point(110, 282);
            this.comboBox_IO.Name = "comboBox_IO";
            this.comboBox_IO.Size = new System.Drawing.Size(150, 21);
            this.comboBox_IO.TabIndex = 27;
            this.comboBox_IO.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label_IO_TXB
            // 
            this.label_IO_TXB.AutoSize = true;
            this.label_IO_TXB.Location = new System.Drawing.Point(270, 285);
            this.label_IO_TXB.Name = "label_IO_TXB";
            this.label_IO_TXB.TabIndex = 28;
            // 
            // label_FEC
            // 
            this.label_FEC.AutoSize = true;
            this.label_FEC.Location = new System.Drawing.Point(12, 315);
            this.label_FEC.Name = "label_FEC";
            this.label_FEC.TabIndex = 29;
            // 
            // comboBox_FEC
            // 
            this.comboBox_FEC.Location = new System.Drawing.Point(110, 312);
            this.comboBox_FEC.Name = "comboBox_FEC";
            this.comboBox_FEC.Size = new System.Drawing.Size(150, 21);
            this.comboBox_FEC.TabIndex = 30;
            this.comboBox_FEC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label_FEC_TXB
            // 
            this.label_FEC_TXB.AutoSize = true;
            this.label_FEC_TXB.Location = new System.Drawing.Point(270, 315);
            this.label_FEC_TXB.Name = "label_FEC_TXB";
            this.label_FEC_TXB.TabIndex = 31;
            // 
            // label_Mode
            // 
            this.label_Mode.AutoSize = true;
            this.label_Mode.Location = new System.Drawing.Point(12, 345);
            this.label_Mode.Name = "label_Mode";
            this.label_Mode.TabIndex = 32;
            // 
            // comboBox_Mode
            // 
            this.comboBox_Mode.Location = new System.Drawing.Point(110, 342);
            this.comboBox_Mode.Name = "comboBox_Mode";
            this.comboBox_Mode.Size = new System.Drawing.Size(150, 21);
            this.comboBox_Mode.TabIndex = 33;
            this.comboBox_Mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label_Mode_TXB
            // 
            this.label_Mode_TXB.AutoSize = true;
            this.label_Mode_TXB.Location = new System.Drawing.Point(270, 345);
            this.label_Mode_TXB.Name = "label_Mode_TXB";
            this.label_Mode_TXB.TabIndex = 34;
            // 
            // label_WOR
            // 
            this.label_WOR.AutoSize = true;
            this.label_WOR.Location = new System.Drawing.Point(12, 375);
            this.label_WOR.Name = "label_WOR";
            this.label_WOR.TabIndex = 35;
            // 
            // comboBox_WOR
            // 
            this.comboBox_WOR.Location = new System.Drawing.Point(110, 372);
            this.comboBox_WOR.Name = "comboBox_WOR";
            this.comboBox_WOR.Size = new System.Drawing.Size(150, 21);
            this.comboBox_WOR.TabIndex = 36;
            this.comboBox_WOR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label_WOR_TXB
            // 
            this.label_WOR_TXB.AutoSize = true;
            this.label_WOR_TXB.Location = new System.Drawing.Point(270, 375);
            this.label_WOR_TXB.Name = "label_WOR_TXB";
            this.label_WOR_TXB.TabIndex = 37;
            // 
            // label_Reserved1
            // 
            this.label_Reserved1.AutoSize = true;
            this.label_Reserved1.Location = new System.Drawing.Point(12, 405);
            this.label_Reserved1.Name = "label_Reserved1";
            this.label_Reserved1.TabIndex = 38;
            // 
            // textBox_Reserved1
            // 
            this.textBox_Reserved1.Location = new System.Drawing.Point(110, 402);
            this.textBox_Reserved1.Name = "textBox_Reserved1";
            this.textBox_Reserved1.Size = new System.Drawing.Size(150, 21);
            this.textBox_Reserved1.TabIndex = 39;
            this.textBox_Reserved1.ReadOnly = true;
            // 
            // label_Reserved1_TXB
            // 
            this.label_Reserved1_TXB.AutoSize = true;
            this.label_Reserved1_TXB.Location = new System.Drawing.Point(270, 405);
            this.label_Reserved1_TXB.Name = "label_Reserved1_TXB";
            this.label_Reserved1_TXB.TabIndex = 40;
            // 
            // label_Reserved2
            // 
            this.label_Reserved2.AutoSize = true;
            this.label_Reserved2.Location = new System.Drawing.Point(12, 435);
            this.label_Reserved2.Name = "label_Reserved2";
            this.label_Reserved2.TabIndex = 41;
            // 
            // comboBox_Reserved2
            // 
            this.comboBox_Reserved2.Location = new System.Drawing.Point(110, 432);
            this.comboBox_Reserved2.Name = "comboBox_Reserved2";
            this.comboBox_Reserved2.Size = new System.Drawing.Size(150, 21);
            this.comboBox_Reserved2.TabIndex = 42;
            this.comboBox_Reserved2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label_Reserved2_TXB
            // 
            this.label_Reserved2_TXB.AutoSize = true;
            this.label_Reserved2_TXB.Location = new System.Drawing.Point(270, 435);
            this.label_Reserved2_TXB.Name = "label_Reserved2_TXB";
            this.label_Reserved2_TXB.TabIndex = 43;
            // 
            // label_Freq
            // 
            this.label_Freq.AutoSize = true;
            this.label_Freq.Location = new System.Drawing.Point(12, 465);
            this.label_Freq.Name = "label_Freq";
            this.label_Freq.TabIndex = 44;
            // 
            // label_FreqNow
            // 
            this.label_FreqNow.AutoSize = true;
            this.label_FreqNow.Location = new System.Drawing.Point(110, 465);
            this.label_FreqNow.Name = "label_FreqNow";
            this.label_FreqNow.TabIndex = 45;
            // 
            // label_Param
            // 
            this.label_Param.AutoSize = true;
            this.label_Param.Location = new System.Drawing.Point(12, 495);
            this.label_Param.Name = "label_Param";
            this.label_Param.TabIndex = 46;
            // 
            // label_ParamNow
            // 
            this.label_ParamNow.AutoSize = true;
            this.label_ParamNow.Location = new System.Drawing.Point(110, 495);
            this.label_ParamNow.Name = "label_ParamNow";
            this.label_ParamNow.TabIndex = 47;
            // 
            // button_Read
            // 
            this.button_Read.Location = new System.Drawing.Point(110, 522);
            this.button_Read.Name = "button_Read";
            this.button_Read.Size = new System.Drawing.Size(90, 23);
            this.button_Read.TabIndex = 48;
            this.button_Read.Click += new System.EventHandler(this.button_Read_Click);
            // 
            // button_Write
            // 
            this.button_Write.Location = new System.Drawing.Point(210, 522);
            this.button_Write.Name = "button_Write";
            this.button_Write.Size = new System.Drawing.Size(90, 23);
            this.button_Write.TabIndex = 49;
            this.button_Write.Click += new System.EventHandler(this.button_Write_Click);
            // 
            // button_Default
            // 
            this.button_Default.Location = new System.Drawing.Point(310, 522);
            this.button_Default.Name = "button_Default";
            this.button_Default.Size = new System.Drawing.Size(90, 23);
            this.button_Default.TabIndex = 50;
            this.button_Default.Click += new System.EventHandler(this.button_Default_Click);
            // 
            // label_Status
            // 
            this.label_Status.AutoSize = true;
            this.label_Status.Location = new System.Drawing.Point(12, 558);
            this.label_Status.Name = "label_Status";
            this.label_Status.TabIndex = 51;
            // 
            // Form_Setting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(860, 588);
            this.Controls.Add(this.label_Port);
            this.Controls.Add(this.comboBox_Port);
            this.Controls.Add(this.label_Model);
            this.Controls.Add(this.comboBox_Model);
            this.Controls.Add(this.label_Language);
            this.Controls.Add(this.comboBox_Language);
            this.Controls.Add(this.label_UartRate);
            this.Controls.Add(this.comboBox_UartRate);
            this.Controls.Add(this.label_UartRate_TXB);
            this.Controls.Add(this.label_Parity);
            this.Controls.Add(this.comboBox_Parity);
            this.Controls.Add(this.label_Parity_TXB);
            this.Controls.Add(this.label_AirRate);
            this.Controls.Add(this.comboBox_AirRate);
            this.Controls.Add(this.label_AirRate_TXB);
            this.Controls.Add(this.label_Channel);
            this.Controls.Add(this.textBox_Channel);
            this.Controls.Add(this.label_Channel_TXB);
            this.Controls.Add(this.label_Freq_String);
            this.Controls.Add(this.label_Addr);
            this.Controls.Add(this.textBox_Addr);
            this.Controls.Add(this.label_Addr_TXB);
            this.Controls.Add(this.label_ADDR_String);
            this.Controls.Add(this.label_Power);
            this.Controls.Add(this.comboBox_Power);
            this.Controls.Add(this.label_Power_TXB);
            this.Controls.Add(this.label_IO);
            this.Controls.Add(this.comboBox_IO);
            this.Controls.Add(this.label_IO_TXB);
            this.Controls.Add(this.label_FEC);
            this.Controls.Add(this.comboBox_FEC);
            this.Controls.Add(this.label_FEC_TXB);
            this.Controls.Add(this.label_Mode);
            this.Controls.Add(this.comboBox_Mode);
            this.Controls.Add(this.label_Mode_TXB);
            this.Controls.Add(this.label_WOR);
            this.Controls.Add(this.comboBox_WOR);
            this.Controls.Add(this.label_WOR_TXB);
            this.Controls.Add(this.label_Reserved1);
            this.Controls.Add(this.textBox_Reserved1);
            this.Controls.Add(this.label_Reserved1_TXB);
            this.Controls.Add(this.label_Reserved2);
            this.Controls.Add(this.comboBox_Reserved2);
            this.Controls.Add(this.label_Reserved2_TXB);
            this.Controls.Add(this.label_Freq);
            this.Controls.Add(this.label_FreqNow);
            this.Controls.Add(this.label_Param);
            this.Controls.Add(this.label_ParamNow);
            this.Controls.Add(this.button_Read);
            this.Controls.Add(this.button_Write);
            this.Controls.Add(this.button_Default);
            this.Controls.Add(this.label_Status);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Form_Setting";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_Port;
        private System.Windows.Forms.ComboBox comboBox_Port;
        private System.Windows.Forms.Label label_Model;
        private System.Windows.Forms.ComboBox comboBox_Model;
        private System.Windows.Forms.Label label_Language;
        private System.Windows.Forms.ComboBox comboBox_Language;
        private System.Windows.Forms.Label label_UartRate;
        private System.Windows.Forms.ComboBox comboBox_UartRate;
        private System.Windows.Forms.Label label_UartRate_TXB;
        private System.Windows.Forms.Label label_Parity;
        private System.Windows.Forms.ComboBox comboBox_Parity;
        private System.Windows.Forms.Label label_Parity_TXB;
        private System.Windows.Forms.Label label_AirRate;
        private System.Windows.Forms.ComboBox comboBox_AirRate;
        private System.Windows.Forms.Label label_AirRate_TXB;
        private System.Windows.Forms.Label label_Channel;
        private System.Windows.Forms.TextBox textBox_Channel;
        private System.Windows.Forms.Label label_Channel_TXB;
        private System.Windows.Forms.Label label_Freq_String;
        private System.Windows.Forms.Label label_Addr;
        private System.Windows.Forms.TextBox textBox_Addr;
        private System.Windows.Forms.Label label_Addr_TXB;
        private System.Windows.Forms.Label label_ADDR_String;
        private System.Windows.Forms.Label label_Power;
        private System.Windows.Forms.ComboBox comboBox_Power;
        private System.Windows.Forms.Label label_Power_TXB;
        private System.Windows.Forms.Label label_IO;
        private System.Windows.Forms.ComboBox comboBox_IO;
        private System.Windows.Forms.Label label_IO_TXB;
        private System.Windows.Forms.Label label_FEC;
        private System.Windows.Forms.ComboBox comboBox_FEC;
        private System.Windows.Forms.Label label_FEC_TXB;
        private System.Windows.Forms.Label label_Mode;
        private System.Windows.Forms.ComboBox comboBox_Mode;
        private System.Windows.Forms.Label label_Mode_TXB;
        private System.Windows.Forms.Label label_WOR;
        private System.Windows.Forms.ComboBox comboBox_WOR;
        private System.Windows.Forms.Label label_WOR_TXB;
        private System.Windows.Forms.Label label_Reserved1;
        private System.Windows.Forms.TextBox textBox_Reserved1;
        private System.Windows.Forms.Label label_Reserved1_TXB;
        private System.Windows.Forms.Label label_Reserved2;
        private System.Windows.Forms.ComboBox comboBox_Reserved2;
        private System.Windows.Forms.Label label_Reserved2_TXB;
        private System.Windows.Forms.Label label_Freq;
        private System.Windows.Forms.Label label_FreqNow;
        private System.Windows.Forms.Label label_Param;
        private System.Windows.Forms.Label label_ParamNow;
        private System.Windows.Forms.Button button_Read;
        private System.Windows.Forms.Button button_Write;
        private System.Windows.Forms.Button button_Default;
        private System.Windows.Forms.Label label_Status;
    }
}
