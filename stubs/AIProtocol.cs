// Stand-in for the host SDK's command layer (AIProtocol, Utility, Protocol). Each call acts on
// the module stand-in (CIO.module), keeps the setting as title = command for the summary and the
// offline .ini, and, unless the connection is offline, records the command as sent. Every call
// returns 0 on success.
using System;
using System.Globalization;
using IOModule;
using Modbus;

namespace LANNOTRA
{
	public static class AIProtocol
	{
		static readonly string[] modeNames = new string[] { "Disable", "Momentary", "Latch" };

		/// <summary>
		/// The command text of one operation: a DCON string, or a Modbus frame whose register is the
		/// operation's base plus the channel.
		/// </summary>
		static string Text(CIO io, string op, int register, int ch, string value)
		{
			if (io.useProtocol < 1)
				return string.Format("${0:X2}{1}{2}{3}", io.module.address, op, ch < 0 ? "" : ch.ToString("X"), value);
			double v;
			double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out v);
			return ModbusMap.Frame(io.module.address, value != "", register + Math.Max(ch, 0), (int)Math.Round(v * 100));
		}

		/// <summary>Sends a read; the reply is the value read.</summary>
		public static short Read(CIO io, CmdDebug cmd, string op, int register, int ch, string rec)
		{
			if (!io.isOffline)
				io.Sent(cmd.name == "" ? op : cmd.name, Text(io, op, register, ch, ""), rec);
			return 0;
		}

		/// <summary>
		/// Keeps a setting under its title with the command that writes its current value, and
		/// sends that command unless offline. Gets and sets both pass here after acting on the module.
		/// </summary>
		public static short Setting(CIO io, CmdDebug cmd, string title, string op, int register, int ch, double value, string desc)
		{
			string v = value.ToString("0.00", CultureInfo.InvariantCulture);
			string text = Text(io, op, register, ch, v);
			io.Keep(ch < 0 ? title : title + " CH" + ch, text, desc);
			if (!io.isOffline)
				io.Sent(cmd.name == "" ? title : cmd.name, text, v);
			return 0;
		}

		static short Offset(CIO io, CmdDebug cmd, string key, int register, ref double value)
		{
			value = io.module.Offset(key);
			return Setting(io, cmd, key + " Offset", "OF" + key, register, -1, value, value.ToString("0.00"));
		}

		static short SetOffset(CIO io, CmdDebug cmd, string key, int register, double value)
		{
			// the module keeps offsets in hundredths
			io.module.offsets[key] = Math.Round(value, 2);
			return Offset(io, cmd, key, register, ref value);
		}

		public static short ReadAI(CIO io, ref CmdDebug cmd, short ch, short mode, int type, ref float value, ref short status)
		{
			value = io.module.Reading(ch);
			if (io.useProtocol > 0)
				value = (float)Math.Round(value * 100);
			status = 0;
			return Read(io, cmd, "RA", 0, ch, value.ToString("0.00"));
		}

		public static short DisableAI_ChAlarm(CIO io, ref CmdDebug cmd, short ch)
		{
			io.module.alarmMode[ch] = 0;
			short mode = 0;
			return GetAI_ChAlarmMode(io, ref cmd, ch, ref mode);
		}

		public static short EnableAI_ChAlarmMode(CIO io, ref CmdDebug cmd, short ch, string mode)
		{
			io.module.alarmMode[ch] = (short)(mode == "L" ? 2 : 1);
			short m = 0;
			return GetAI_ChAlarmMode(io, ref cmd, ch, ref m);
		}

		public static short GetAI_ChAlarmMode(CIO io, ref CmdDebug cmd, short ch, ref short mode)
		{
			mode = io.module.alarmMode[ch];
			return Setting(io, cmd, "Alarm Mode", "AM", 100, ch, mode, modeNames[mode]);
		}

		public static short SetDL30xAlarmLimit(CIO io, ref CmdDebug cmd, short ch, int type, float value)
		{
			if (type == 0)
				io.module.lowLimit[ch] = value;
			else
				io.module.highLimit[ch] = value;
			return GetSimpleAI_AlarmLimit(io, ref cmd, ch, type, ref value);
		}

		public static short GetSimpleAI_AlarmLimit(CIO io, ref CmdDebug cmd, short ch, int type, ref float value)
		{
			value = type == 0 ? io.module.lowLimit[ch] : io.module.highLimit[ch];
			return Setting(io, cmd, type == 0 ? "Low Alarm Limit" : "High Alarm Limit", type == 0 ? "AL" : "AH", type == 0 ? 200 : 300, ch, value, value.ToString());
		}

		public static short SetDL30xBuzzer(CIO io, ref CmdDebug cmd, short seconds)
		{
			io.module.buzzer = seconds;
			return GetDL30xBuzzer(io, ref cmd, ref seconds);
		}

		public static short GetDL30xBuzzer(CIO io, ref CmdDebug cmd, ref short seconds)
		{
			seconds = io.module.buzzer;
			return Setting(io, cmd, "Buzzer", "BZ", 400, -1, seconds, seconds + " Sec");
		}

		public static short ClearAI_AlarmLatch(CIO io, ref CmdDebug cmd, int type, short ch)
		{
			if (type == 0)
				io.module.latchLow[ch] = false;
			else
				io.module.latchHigh[ch] = false;
			return Read(io, cmd, type == 0 ? "CL" : "CH", 500, ch, "OK");
		}

		/// <summary>Alarm bits of every channel; ch -1 asks for all of them.</summary>
		public static short GetAIAlarmON_HiLo(CIO io, ref CmdDebug cmd, int ch, ref uint hi, ref uint lo, byte[] limitH, byte[] limitL)
		{
			io.module.Evaluate(out hi, out lo);
			for (int n = 0; n < limitH.Length && n < io.module.aiCh; n++)
			{
				limitH[n] = (byte)((hi >> n) & 1);
				limitL[n] = (byte)((lo >> n) & 1);
			}
			return Read(io, cmd, "AS", 600, ch, string.Format("{0:X2}{1:X2}", hi, lo));
		}

		public static short GetSimpleAI_AlarmStatus_DIO(CIO io, ref CmdDebug cmd, ref short status, ref short doValue, ref short mask)
		{
			uint hi, lo;
			io.module.Evaluate(out hi, out lo);
			status = (short)(hi | lo);
			doValue = (short)io.module.DO;
			mask = (short)((1 << io.module.doCh) - 1);
			return Read(io, cmd, "DS", 700, -1, doValue.ToString("X2"));
		}

		/// <summary>ch -1 writes the whole mask; a channel writes its own bit.</summary>
		public static short SetAI_DOOutput(CIO io, ref CmdDebug cmd, int ch, int value)
		{
			if (ch < 0)
				io.module.DO = (ushort)value;
			else if (value != 0)
				io.module.DO |= (ushort)(1 << ch);
			else
				io.module.DO &= (ushort)~(1 << ch);
			return Setting(io, cmd, "DO", "DO", 800, -1, io.module.DO, io.module.DO.ToString("X2"));
		}

		public static short SetPower_Safe_AI(CIO io, ref CmdDebug cmd, ushort po, ushort sa)
		{
			io.module.powerOn = po;
			io.module.safe = sa;
			return GetPower_Safe_AI(io, ref cmd, ref po, ref sa);
		}

		public static short GetPower_Safe_AI(CIO io, ref CmdDebug cmd, ref ushort po, ref ushort sa)
		{
			po = io.module.powerOn;
			sa = io.module.safe;
			Setting(io, cmd, "Power On Value", "PO", 900, -1, po, po.ToString("X2"));
			return Setting(io, cmd, "Safe Value", "SV", 901, -1, sa, sa.ToString("X2"));
		}

		public static short SetO2Offset(CIO io, ref CmdDebug cmd, double value) { return SetOffset(io, cmd, "O2", 1000, value); }
		public static short GetO2Offset(CIO io, ref CmdDebug cmd, ref double value) { return Offset(io, cmd, "O2", 1000, ref value); }
		public static short SetCO2Offset(CIO io, ref CmdDebug cmd, double value) { return SetOffset(io, cmd, "CO2", 1001, value); }
		public static short GetCO2Offset(CIO io, ref CmdDebug cmd, ref double value) { return Offset(io, cmd, "CO2", 1001, ref value); }
		public static short SetCOOffset(CIO io, ref CmdDebug cmd, double value) { return SetOffset(io, cmd, "CO", 1002, value); }
		public static short GetCOOffset(CIO io, ref CmdDebug cmd, ref double value) { return Offset(io, cmd, "CO", 1002, ref value); }
		public static short SetDL30xHumidityOffset(CIO io, ref CmdDebug cmd, double value) { return SetOffset(io, cmd, "Humidity", 1003, value); }
		public static short GetDL30xHumidityOffset(CIO io, ref CmdDebug cmd, ref double value) { return Offset(io, cmd, "Humidity", 1003, ref value); }
		public static short SetDL30xTemperatureOffset(CIO io, ref CmdDebug cmd, double value) { return SetOffset(io, cmd, "Temperature", 1004, value); }
		public static short GetDL30xTemperatureOffset(CIO io, ref CmdDebug cmd, ref double value) { return Offset(io, cmd, "Temperature", 1004, ref value); }
		public static short Set_TVOC_Offset(CIO io, ref CmdDebug cmd, double value) { return SetOffset(io, cmd, "TVOC", 1005, value); }
		public static short Get_TVOC_Offset(CIO io, ref CmdDebug cmd, ref double value) { return Offset(io, cmd, "TVOC", 1005, ref value); }
		public static short Set_HCHO_Offset(CIO io, ref CmdDebug cmd, double value) { return SetOffset(io, cmd, "HCHO", 1006, value); }
		public static short Get_HCHO_Offset(CIO io, ref CmdDebug cmd, ref double value) { return Offset(io, cmd, "HCHO", 1006, ref value); }

		static readonly string[] pmNames = new string[] { "PM2.5", "PM1", "PM10" };

		/// <summary>type 0 PM2.5, 1 PM1, 2 PM10.</summary>
		public static short SetPM25Offset(CIO io, ref CmdDebug cmd, int type, double value) { return SetOffset(io, cmd, pmNames[type], 1007 + type, value); }
		public static short GetPM25Offset(CIO io, ref CmdDebug cmd, int type, ref double value) { return Offset(io, cmd, pmNames[type], 1007 + type, ref value); }
	}
}

namespace Utility
{
	public static class Utility
	{
		public static bool Debug;

		/// <summary>The hex digits of a version string: "1.05" gives 0x105.</summary>
		public static int ToFirmware(string firmware)
		{
			string hex = "";
			foreach (char c in firmware ?? "")
				if (Uri.IsHexDigit(c))
					hex += c;
			return hex == "" ? 0 : Convert.ToInt32(hex, 16);
		}

		public static string Float2Str(float value, int integerDigits, int decimals)
		{
			return Double2Str(value, integerDigits, decimals);
		}

		public static string Double2Str(double value, int integerDigits, int decimals)
		{
			return value.ToString("F" + decimals);
		}

		public static float Str2Float(string s)
		{
			float f;
			return float.TryParse(s, out f) ? f : 0;
		}

		public static float CToF(float c)
		{
			return c * 9 / 5 + 32;
		}

		public static float FToC(float f)
		{
			return (f - 32) * 5 / 9;
		}

		/// <summary>Names a module's files: ID, address in hex and baud rate.</summary>
		public static string ToIOParameter(LANNOTRA.CIO io)
		{
			return string.Format("{0}_{1:X2}_{2}", io.module.ID, io.module.address, io.module.baudRate);
		}
	}
}

namespace Protocol
{
	public static class Protocol
	{
		/// <summary>Splits value into count bytes of 0 or 1, bit 0 first.</summary>
		public static void toBinary(uint value, int count, byte[] bits)
		{
			for (int n = 0; n < count && n < bits.Length; n++)
				bits[n] = (byte)((value >> n) & 1);
		}
	}
}
