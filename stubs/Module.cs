// Stand-in for the I/O module itself (the device, which cannot be had here) and for the
// descriptor the host keeps of it (CIO.module). It holds what the module holds, so that every
// set is read back and readings and alarm lights follow from the values and limits.
using System;
using System.Collections.Generic;

namespace IOModule
{
	public class Module
	{
		// descriptor
		public string ID;
		public string Firmware = "1.05";
		public string configFirmware = "1.05";
		public short aiCh;
		public short doCh = 4;
		public bool ru87K;

		// communication settings
		public int address = 1;
		public int baudRate = 9600;
		public int protocol;
		public bool checksum;
		public byte format;
		public int parity;
		public int delay;
		public string ssid = "";
		public string wifiKey = "";
		public int port = 502;
		public string bleName = "";
		public byte[] dip = new byte[4];

		// what the sensors measure, before offsets
		public float O2 = 20.9f;
		public float CO = 0f;
		public float CO2 = 400f;
		public float humidity = 50f;
		public float temperatureC = 25f;

		public Dictionary<string, double> offsets = new Dictionary<string, double>();
		public short[] alarmMode;
		public float[] lowLimit;
		public float[] highLimit;
		public bool[] latchLow;
		public bool[] latchHigh;
		public short buzzer;
		public ushort DO;
		public ushort powerOn;
		public ushort safe;

		public bool wdtEnabled;
		public int wdtTimeout = 10;
		public bool wdtTimedOut;
		double lastContact = Environment.TickCount;

		public bool logEnabled;
		public int logInterval = 1;
		public List<string> logRecords = new List<string>();
		double lastLog = Environment.TickCount;

		public readonly string[] channels;

		public Module(string id)
		{
			ID = id;
			// The O2 modules measure O2 instead of CO and CO2; the others keep the CO, CO2 layout.
			if (id.IndexOf("DL1050") >= 0 || id.IndexOf("CL250") >= 0)
				channels = new string[] { "O2", "Humidity", "TempC", "TempF", "DewC", "DewF" };
			else
				channels = new string[] { "CO", "CO2", "Humidity", "TempC", "TempF", "DewC", "DewF" };
			aiCh = (short)channels.Length;
			alarmMode = new short[aiCh];
			lowLimit = new float[aiCh];
			highLimit = new float[aiCh];
			latchLow = new bool[aiCh];
			latchHigh = new bool[aiCh];
			// the Fahrenheit channels start with the same limits as their Celsius twins
			for (int n = 0; n < aiCh; n++)
			{
				lowLimit[n] = channels[n].EndsWith("F") ? 32 : 0;
				highLimit[n] = channels[n].EndsWith("F") ? 212 : 100;
			}
		}

		public double Offset(string key)
		{
			double v;
			return offsets.TryGetValue(key, out v) ? v : 0;
		}

		/// <summary>Engineering value of a channel: the measured value plus its offset.</summary>
		public float Reading(int ch)
		{
			double t = temperatureC + Offset("Temperature");
			double rh = humidity + Offset("Humidity");
			// Magnus formula for the dew point
			double g = Math.Log(Math.Max(rh, 0.1) / 100) + 17.62 * t / (243.12 + t);
			double dew = 243.12 * g / (17.62 - g);
			switch (channels[ch])
			{
				case "O2": return (float)(O2 + Offset("O2"));
				case "CO": return (float)(CO + Offset("CO"));
				case "CO2": return (float)(CO2 + Offset("CO2"));
				case "Humidity": return (float)rh;
				case "TempC": return (float)t;
				case "TempF": return (float)(t * 9 / 5 + 32);
				case "DewC": return (float)dew;
				default: return (float)(dew * 9 / 5 + 32);
			}
		}

		/// <summary>
		/// Alarm state of every channel against its limits. Momentary follows the reading; Latch
		/// stays on until cleared; Disable clears both.
		/// </summary>
		public void Evaluate(out uint hi, out uint lo)
		{
			hi = 0;
			lo = 0;
			for (int n = 0; n < aiCh; n++)
			{
				float v = Reading(n);
				bool over = alarmMode[n] != 0 && v > highLimit[n];
				bool under = alarmMode[n] != 0 && v < lowLimit[n];
				latchHigh[n] = alarmMode[n] == 2 && (latchHigh[n] || over);
				latchLow[n] = alarmMode[n] == 2 && (latchLow[n] || under);
				if (over || latchHigh[n])
					hi |= 1u << n;
				if (under || latchLow[n])
					lo |= 1u << n;
			}
		}

		/// <summary>
		/// Every command resets the host watchdog. When the host stayed silent past the timeout,
		/// the outputs first go to their safe value.
		/// </summary>
		public void Contact()
		{
			double now = Environment.TickCount;
			if (wdtEnabled && now - lastContact > wdtTimeout * 1000.0)
			{
				wdtTimedOut = true;
				DO = safe;
			}
			lastContact = now;
		}

		/// <summary>The data logger stores one record of every channel per interval while enabled.</summary>
		public int LogCount()
		{
			double now = Environment.TickCount;
			for (; logEnabled && now - lastLog >= logInterval * 1000.0; lastLog += logInterval * 1000.0)
			{
				List<string> rec = new List<string>();
				for (int n = 0; n < aiCh; n++)
					rec.Add(channels[n] + "=" + Reading(n).ToString("0.00"));
				logRecords.Add(string.Join(",", rec.ToArray()));
			}
			if (!logEnabled)
				lastLog = now;
			return logRecords.Count;
		}
	}
}

namespace Modbus
{
	/// <summary>Modbus side of the module stand-in: the frame of a command.</summary>
	public static class ModbusMap
	{
		/// <summary>Address, function (3 read, 6 write), register and value, in hex.</summary>
		public static string Frame(int address, bool write, int register, int value)
		{
			return string.Format("{0:X2} {1:X2} {2:X4} {3:X4}", address, write ? 6 : 3, register, value & 0xFFFF);
		}
	}
}
