using EvnoTra.FileIO;
using EvnoTra.Utils;
using System;
using System.Drawing;
using System.Text.RegularExpressions;
namespace WelroTo
{
	internal sealed class Defaults
	{
		public static readonly Defaults Instance = new Defaults();
		private string portname = "COM1";
		private int baudrate = 57600;
		private string parity = "None";
		private int databits = 8;
		private string stopbits = "Two";
		private string stopbits_number = "2";
		private string handshake = "None";
		private bool defaultsread = false;
		private string applyskin = "True";
		private MeterSpeed meterspeed;
		private bool load_setup = false;
		private bool orig_skin = false;
		private bool isskinned;
		private bool have_skinfile = true;
		private bool write_delay = true;
		private ModeType wizard_mode;
		private MultiMode multimode = MultiMode.Off;
		private ModeType mode = ModeType.Expert;
		private string r_string = string.Empty;
		private Defaults()
		{
		}
		private void ReadDefaults()
		{
			string text = string.Empty;
			try
			{
				using (IOStreamController iOStreamController = new ComsDefaultsStream())
				{
					iOStreamController.Open("\\Defaults.def");
					text = iOStreamController.Read();
				}
			}
			catch (Exception ex)
			{
				MasterException ex2 = new MasterException("Defaults.ReadDefaults", ex);
				ex2.WriteToFile("There was a error reading the Defaults file.");
				return;
			}
			if (!string.IsNullOrEmpty(text))
			{
				try
				{
					string[] strArray = text.Split(new char[]
					{
						' ',
						'\n',
						'\r'
					}, StringSplitOptions.RemoveEmptyEntries);
					Regex regex = new Regex("COM\\d+", RegexOptions.None);
					Regex regex2 = new Regex("(Easy|Expert|NotSet)", RegexOptions.None);
					Regex regex3 = new Regex("(VerySlow|Slow|Medium|Fast)", RegexOptions.None);
					Regex regex4 = new Regex("(True|False)", RegexOptions.None);
					int i = 0;
					while (i < strArray.Length)
					{
						if (i + 1 != strArray.Length)
						{
							if (!strArray[i].StartsWith("//"))
							{
								string text2 = strArray[i];
								if (text2 != null)
								{
									if (!(text2 == "ComPort:"))
									{
										if (!(text2 == "Mode:"))
										{
											if (!(text2 == "MeterSpeed:"))
											{
												if (text2 == "ApplySkin:")
												{
													Match match = regex4.Match(strArray[i + 1]);
													if (match.Success)
													{
														this.applyskin = match.ToString();
													}
												}
											}
											else
											{
												Match match = regex3.Match(strArray[i + 1]);
												if (match.Success)
												{
													this.meterspeed = this.GetMeterSpeed(match.ToString());
												}
											}
										}
										else
										{
											Match match = regex2.Match(strArray[i + 1]);
											if (match.Success)
											{
												this.mode = this.GetMode(match.ToString());
											}
										}
									}
									else
									{
										Match match = regex.Match(strArray[i + 1]);
										if (match.Success)
										{
											this.portname = match.ToString();
										}
									}
								}
							}
							i++;
							continue;
						}
						break;
					}
				}
				catch (Exception ex3)
				{
					MasterException ex4 = new MasterException("Defaults.ReadDefaults", ex3);
					ex4.WriteToFile("There was a error reading the Defaults file.");
				}
			}
			// The skin flags follow the file whichever property reads it first.
			this.orig_skin = (this.isskinned = this.ApplySkin.Equals("True"));
			this.DefaultsRead = true;
		}
		public void WriteDefaults()
		{
			try
			{
				using (IOStreamController iOStreamController = new ComsDefaultsStream())
				{
					iOStreamController.Open("\\Defaults.def");
					iOStreamController.Write("//-- Defaults.def file. Do Not Edit --//\r\n\r\nComPort: " + this.portname + "\r\nMode: " + this.GetMode() + "\r\nMeterSpeed: " + this.GetMeterSpeed() + "\r\nApplySkin: " + this.applyskin);
				}
			}
			catch (Exception ex)
			{
				MasterException ex2 = new MasterException("Defaults.WriteDefaults", ex);
				ex2.WriteToFile("There was a problem writing your defaults to file.");
			}
		}
		public bool DefaultsRead
		{
			get
			{
				return this.defaultsread;
			}
			set
			{
				this.defaultsread = value;
			}
		}
		public string PortName
		{
			get
			{
				if (!this.defaultsread)
				{
					this.ReadDefaults();
				}
				return this.portname;
			}
			set
			{
				this.portname = value;
			}
		}
		public MeterSpeed Meterspeed
		{
			get
			{
				if (!this.defaultsread)
				{
					this.ReadDefaults();
				}
				return this.meterspeed;
			}
			set
			{
				this.meterspeed = value;
			}
		}
		private string GetMeterSpeed()
		{
			switch (this.meterspeed)
			{
			case MeterSpeed.Fps25:
				return "Fast";
			case MeterSpeed.Fps17:
				return "Medium";
			case MeterSpeed.Fps12:
				return "Slow";
			case MeterSpeed.Fps3:
				return "VerySlow";
			default:
				return "Medium";
			}
		}
		private MeterSpeed GetMeterSpeed(string speed)
		{
			string text = speed;
			if (text != null)
			{
				if (text == "Fast")
				{
					return MeterSpeed.Fps25;
				}
				if (text == "Medium")
				{
					return MeterSpeed.Fps17;
				}
				if (text == "Slow")
				{
					return MeterSpeed.Fps12;
				}
				if (text == "VerySlow")
				{
					return MeterSpeed.Fps3;
				}
			}
			return MeterSpeed.Fps17;
		}
		public int BaudRate
		{
			get
			{
				return this.baudrate;
			}
		}
		public string Parity
		{
			get
			{
				return this.parity;
			}
		}
		public int DataBits
		{
			get
			{
				return this.databits;
			}
		}
		public string StopBits
		{
			get
			{
				return this.stopbits;
			}
		}
		public string StopBitsNumber
		{
			get
			{
				return this.stopbits_number;
			}
		}
		public string HandShake
		{
			get
			{
				return this.handshake;
			}
		}
		public bool LoadSetupValues
		{
			get
			{
				return this.load_setup;
			}
			set
			{
				this.load_setup = value;
			}
		}
		private string ApplySkin
		{
			get
			{
				return this.applyskin;
			}
			set
			{
				this.applyskin = value;
			}
		}
		public bool OriginalSkin
		{
			get
			{
				return this.orig_skin;
			}
		}
		public bool IsSkinned
		{
			get
			{
				if (!this.defaultsread)
				{
					this.ReadDefaults();
					this.orig_skin = (this.isskinned = this.ApplySkin.Equals("True"));
				}
				return this.isskinned;
			}
			set
			{
				this.isskinned = value;
				if (this.isskinned)
				{
					this.ApplySkin = "True";
					return;
				}
				this.ApplySkin = "False";
			}
		}
		public bool HaveSkinFile
		{
			get
			{
				return this.have_skinfile;
			}
			set
			{
				this.have_skinfile = value;
			}
		}
		public Color SkinForeColor
		{
			get
			{
				return Color.Black;
			}
		}
		public Color SkinBackColor
		{
			get
			{
				return Color.FromArgb(245, 245, 245);
			}
		}
		public string Suffix
		{
			get
			{
				return "AMR";
			}
		}
		public bool Delay
		{
			get
			{
				return this.write_delay;
			}
			set
			{
				this.write_delay = value;
			}
		}
		public ModeType WizardMode
		{
			get
			{
				return this.wizard_mode;
			}
			set
			{
				this.wizard_mode = value;
			}
		}
		public bool WizardIsExpert
		{
			get
			{
				return this.wizard_mode == ModeType.Expert;
			}
		}
		public bool WizardIsEasy
		{
			get
			{
				return this.wizard_mode == ModeType.Easy;
			}
		}
		public MultiMode UseMultiMode
		{
			get
			{
				return this.multimode;
			}
			set
			{
				this.multimode = value;
			}
		}
		public bool IsMultiMode
		{
			get
			{
				return this.UseMultiMode == MultiMode.On;
			}
		}
		public ModeType CurrentMode
		{
			get
			{
				return this.mode;
			}
			set
			{
				this.mode = value;
			}
		}
		public bool IsModeExpert
		{
			get
			{
				return this.mode == ModeType.Expert;
			}
		}
		public bool IsModeEasy
		{
			get
			{
				return this.mode == ModeType.Easy;
			}
		}
		public bool IsModeNotSet
		{
			get
			{
				return this.mode == ModeType.NotSet;
			}
		}
		private ModeType GetMode(string mode_string)
		{
			string text = mode_string;
			if (text != null)
			{
				if (text == "NotSet")
				{
					return ModeType.NotSet;
				}
				if (text == "Expert")
				{
					return ModeType.Expert;
				}
				if (text == "Easy")
				{
					return ModeType.Easy;
				}
			}
			return ModeType.NotSet;
		}
		private string GetMode()
		{
			switch (this.CurrentMode)
			{
			case ModeType.NotSet:
				return "NotSet";
			case ModeType.Expert:
				return "Expert";
			case ModeType.Easy:
				return "Easy";
			default:
				return "NotSet";
			}
		}
		public string DspVersion
		{
			get
			{
				return this.r_string;
			}
			set
			{
				this.r_string = value;
			}
		}
		public double HardwareChangeDspVersion
		{
			get
			{
				return 1.104;
			}
		}
	}
}
