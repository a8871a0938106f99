/*
 * Checks Module subclasses with no window and no port. It covers decoding a six-byte frame into
 * per-field texts and packing it back to the same bytes. It also covers the presets' frequency and
 * byte texts, the CN and EN texts, and how Write_Param clamps channel and address into the array
 * it is given. Each test builds its own module, so no state is shared between tests.
 */
using System.Collections.Generic;
using RF_SettingE32;
using Xunit;

namespace RF_Setting.Tests
{
    public class ModuleTests
    {
        [Fact]
        public void E32_layout_decodes_and_packs_the_same_bytes()
        {
            // SPED 0xAE: parity 2, baud 5, air rate 6. OPTION 0xB6: fixed 1, IO 0, WOR 6, FEC 1, PA 2.
            byte[] frame = { 0xC0, 0x12, 0x34, 0xAE, 0x2A, 0xB6 };
            // Each decoded field is read back as EN text, and afterwards the whole frame has to
            // pack unchanged.
            Module module = new E32_170TTL_30D();
            module.Convert_from_Bytes_to_Parameter(frame);

            Assert.Equal("4660", module.Get_Param_String(Module.Param_string.Addr, "EN"));
            Assert.Equal("8E1", module.Get_Param_String(Module.Param_string.Parity, "EN"));
            Assert.Equal("38400bps", module.Get_Param_String(Module.Param_string.UartRate, "EN"));
            Assert.Equal("9.6Kbps", module.Get_Param_String(Module.Param_string.AirRate, "EN"));
            Assert.Equal("42", module.Get_Param_String(Module.Param_string.Channel, "EN"));
            Assert.Equal("Fixed-point", module.Get_Param_String(Module.Param_string.Mode, "EN"));
            Assert.Equal("OpenDrain", module.Get_Param_String(Module.Param_string.IO, "EN"));
            Assert.Equal("1750ms", module.Get_Param_String(Module.Param_string.WOR, "EN"));
            Assert.Equal("FEC On", module.Get_Param_String(Module.Param_string.FEC, "EN"));
            Assert.Equal("24dbm", module.Get_Param_String(Module.Param_string.Power, "EN"));
            // Packing after a decode gives back every byte, including the leading 0xC0.
            Assert.Equal(frame, module.Convert_from_Parameter_to_Bytes());
        }

        [Fact]
        public void E70_layout_splits_byte_4_and_orders_OPTION_its_own_way()
        {
            // Byte 4 0xB3: packet length 5, channel 19. OPTION 0xB6: fixed 1, WOR 3, FEC 0, IO 1, PA 2.
            byte[] frame = { 0xC0, 0x12, 0x34, 0xAE, 0xB3, 0xB6 };
            Module module = new E70_900T14S_typedef();
            module.Convert_from_Bytes_to_Parameter(frame);

            Assert.Equal("19", module.Get_Param_String(Module.Param_string.Channel, "EN"));
            Assert.Equal("512 Bytes", module.Get_Param_String(Module.Param_string.Reserved2, "EN"));
            Assert.Equal("Fixed-point", module.Get_Param_String(Module.Param_string.Mode, "EN"));
            Assert.Equal("2000MS", module.Get_Param_String(Module.Param_string.WOR, "EN"));
            Assert.Equal("FEC Off", module.Get_Param_String(Module.Param_string.FEC, "EN"));
            Assert.Equal("PushPull", module.Get_Param_String(Module.Param_string.IO, "EN"));
            Assert.Equal("7dBm", module.Get_Param_String(Module.Param_string.Power, "EN"));
            // 870.5MHz is 861MHz + 19 * 0.5MHz, the base and step that this model's channel hint
            // gives.
            Assert.Equal("870.5MHz", module.Get_Freq_Now());
            // Get_Param_Now lists bytes 1 to 5 in lowercase hex and leaves out the head byte.
            Assert.Equal("0x12, 0x34, 0xae, 0xb3, 0xb6", module.Get_Param_Now());
            Assert.Equal(frame, module.Convert_from_Parameter_to_Bytes());
        }

        [Fact]
        public void E30_DTU_parameter_decodes_and_packs_the_same_bytes()
        {
            byte[] frame = { 0xC0, 0x12, 0x34, 0xAE, 0xFE, 0xB6 };
            // Uses the parameter class directly; the test rebuilds its fields into a frame by hand
            // behind a 0xC0 head.
            E30_DTU_400N20_Parameter Param = new E30_DTU_400N20_Parameter();
            Param.Convert_from_Bytes_to_Parameter(frame);

            Assert.Equal(2, Param.SPED.Parity);
            Assert.Equal(6, Param.OPTION.WOR_timing);
            Assert.Equal(frame, new byte[] { 0xC0, Param.ADDH, Param.ADDL, Param.SPED.Get_value(), Param.CHAN, Param.OPTION.Get_value() });
        }

        public static IEnumerable<object[]> Channel_tops()
        {
            // Each model is paired with its highest channel, and the theory writes one past it.
            yield return new object[] { new E32_170TTL_20S(), 54u };
            yield return new object[] { new E70_900T14S_typedef(), 31u };
            yield return new object[] { new E30T_TTL100_typedef(), 255u };
        }

        [Theory]
        [MemberData(nameof(Channel_tops))]
        public void Write_Param_clamps_channel_and_address_into_the_callers_array(Module module, uint top)
        {
            // Channel top + 1 and address 70000 are both out of range; 70000 is above 65535, the
            // largest 16-bit value.
            uint[] Param = { 3, 0, top + 1, 70000, 0, 0, 1, 1, 0, 0, 0, 2 };
            module.Write_Param(Param);

            // Write_Param writes the clamped values back into the caller's array.
            Assert.Equal(top, Param[2]);
            Assert.Equal(65535u, Param[3]);
            byte[] frame = module.Convert_from_Parameter_to_Bytes();
            // 65535 is 0xFFFF, so both address bytes become 0xFF.
            Assert.Equal(new byte[] { 0xC0, 0xFF, 0xFF }, new[] { frame[0], frame[1], frame[2] });
            Assert.Equal(top.ToString(), module.Get_Param_String(Module.Param_string.Channel, "EN"));
        }

        [Fact]
        public void Presets_show_the_frequency_and_bytes_their_comments_give()
        {
            Module E32 = new E32_170TTL_20D();
            E32.Convert_from_Bytes_to_Parameter(E32.Preset_Param);
            Assert.Equal("170.00MHz", E32.Get_Freq_Now());
            Assert.Equal("0x0, 0x0, 0x1b, 0x28, 0x44", E32.Get_Param_Now());

            Module E30T = new E30T_TTL100_typedef();
            E30T.Convert_from_Bytes_to_Parameter(E30T.Preset_Param);
            Assert.Equal("433.0MHz", E30T.Get_Freq_Now());
            // The hint gives the same base and step that Get_Freq_Now computes with.
            Assert.Equal("Channel:0 - 255  Frequency:410MHz + CH*0.25MHz", E30T.Get_Freq_String("EN"));
            Assert.Equal("0x0, 0x0, 0x18, 0x5c, 0x44", E30T.Get_Param_Now());
        }

        [Fact]
        public void Texts_answer_in_CN_and_EN_and_null_in_any_other_language()
        {
            Module module = new E32_170TTL_30D();
            // Parity code 3 is no parity, like 0.
            module.Convert_from_Bytes_to_Parameter(new byte[] { 0xC0, 0, 0, 0xDB, 0x28, 0x44 });

            Assert.Equal("打开FEC", module.Get_Param_String(Module.Param_string.FEC, "CN"));
            Assert.Equal("FEC On", module.Get_Param_String(Module.Param_string.FEC, "EN"));
            // Any language other than CN and EN gives null rather than a fallback text.
            Assert.Null(module.Get_Param_String(Module.Param_string.FEC, "DE"));
            Assert.Equal("8N1", module.Get_Param_String(Module.Param_string.Parity, "EN"));
            Assert.Equal("无奇偶校验", module.Get_Param_TXB(Module.Param_string.Parity, "CN"));
            Assert.Equal("None Parity", module.Get_Param_TXB(Module.Param_string.Parity, "EN"));
            Assert.Null(module.Get_Param_TXB(Module.Param_string.Parity, "DE"));
            Assert.Equal("推挽,上拉", module.Get_Param_TXB(Module.Param_string.IO, "CN"));
            Assert.Equal("PushPull,PullUp", module.Get_Param_TXB(Module.Param_string.IO, "EN"));
            Assert.Null(module.Get_Freq_String("DE"));
            Assert.Null(module.Get_ADDR_String("DE"));
        }

        [Fact]
        public void E70_reserved_fields_give_the_frequency_gear_and_packet_length()
        {
            Module module = new E70_900T14S_typedef();
            module.Convert_from_Bytes_to_Parameter(module.Preset_Param);
            Assert.Equal("868", module.Get_Param_String(Module.Param_string.Reserved1, "EN"));
            Assert.Equal("64 Bytes", module.Get_Param_String(Module.Param_string.Reserved2, "CN"));

            // Param[10] = 868 and Param[11] = 5 are the reserved fields; code 5 shows as 512
            // Bytes.
            uint[] Param = { 3, 0, 14, 0, 0, 0, 1, 1, 0, 0, 868, 5 };
            module.Write_Param(Param);
            Assert.Equal("512 Bytes", module.Get_Param_String(Module.Param_string.Reserved2, "EN"));
            // Byte 4 holds the packet-length code above a five-bit channel: 5 << 5 | 14 is 160 +
            // 14 = 174.
            Assert.Equal(5 << 5 | 14, module.Convert_from_Parameter_to_Bytes()[4]);
        }
    }
}
