/*
 * Builds twenty fixed text lines of fifteen space-separated fields at construction and hands them
 * out one per call to BarsTest, going back to the first after the last. Each line fills fields 0
 * to 11 in pairs from five column arrays at the same row, adds two constant fields, and ends with
 * one of two markers that alternate by row.
 */
using System.Collections;
namespace EvnoTra.Controls.Utils
{
	internal class MeteringTest
	{
		/// <summary>
		/// Holds the twenty built lines as plain objects; BarsTest casts each entry back to string.
		/// </summary>
		private ArrayList BarVals;
		/// <summary>
		/// Counts lines handed out since the last wrap; after the increment, the line returned is
		/// the one at counter - 1.
		/// </summary>
		private int counter;
		public MeteringTest()
		{
			this.InitBarsTest();
		}
		private void InitBarsTest()
		{
			this.BarVals = new ArrayList();
			string[] array = new string[]
			{
				"+0.50",
				"+0.00",
				"-2.50",
				"-5.00",
				"-7.50",
				"-10.00",
				"-12.5",
				"-15.00",
				"-17.50",
				"-20.00",
				"-22.50",
				"-25.00",
				"-27.50",
				"-30.00",
				"-32.50",
				"-35.00",
				"-40.00",
				"-45.00",
				"-50.00",
				"-55.00"
			};
			string[] array2 = new string[]
			{
				"155.00",
				"150.00",
				"142.50",
				"135.00",
				"127.50",
				"120.00",
				"112.50",
				"105.00",
				"97.50",
				"90.00",
				"75.00",
				"67.50",
				"60.00",
				"52.50",
				"45.00",
				"37.50",
				"30.00",
				"22.50",
				"15.00",
				"10.00"
			};
			string[] array3 = new string[]
			{
				"+12.00",
				"+11.60",
				"+10.50",
				"+9.00",
				"+7.50",
				"+6.00",
				"+4.50",
				"+3.00",
				"+1.50",
				"+0.00",
				"-1.50",
				"-3.00",
				"-4.50",
				"-6.00",
				"-7.50",
				"-9.00",
				"-10.50",
				"-11.00",
				"-12.00",
				"-13.00"
			};
			string[] array4 = new string[]
			{
				"+7.00",
				"+6.00",
				"+5.00",
				"+4.00",
				"+3.00",
				"+2.00",
				"+1.50",
				"+1.00",
				"+0.50",
				"+0.00",
				"-0.50",
				"-1.00",
				"-1.50",
				"-2.00",
				"-3.00",
				"-4.00",
				"-5.00",
				"-6.00",
				"-7.50",
				"-9.00"
			};
			string[] array5 = new string[]
			{
				"+0.00",
				"+0.00",
				"-0.50",
				"-1.00",
				"-1.50",
				"-2.00",
				"-2.50",
				"-3.00",
				"-3.75",
				"-4.50",
				"-5.25",
				"-6.00",
				"-7.50",
				"-9.00",
				"-10.50",
				"-12.00",
				"-13.50",
				"-15.00",
				"-16.50",
				"-18.00"
			};
			// Row i reads the same index from every column array, so each of the five must hold at
			// least twenty entries.
			for (int i = 0; i < 20; i++)
			{
				string text = "";
				for (int j = 0; j < 15; j++)
				{
					switch (j)
					{
					case 0:
						text = text + array[i] + " ";
						continue;
					case 1:
						text = text + array[i] + " ";
						continue;
					case 2:
						text = text + array2[i] + " ";
						continue;
					case 3:
						text = text + array2[i] + " ";
						continue;
					case 4:
						text = text + array3[i] + " ";
						continue;
					case 5:
						text = text + array3[i] + " ";
						continue;
					case 6:
						text = text + array4[i] + " ";
						continue;
					case 7:
						text = text + array4[i] + " ";
						continue;
					case 8:
						text = text + array5[i] + " ";
						continue;
					case 9:
						text = text + array5[i] + " ";
						continue;
					case 10:
						text = text + array5[i] + " ";
						continue;
					case 11:
						text = text + array5[i] + " ";
						continue;
					case 12:
						text += "-1.00 ";
						continue;
					case 13:
						text += "-1.00 ";
						continue;
					case 14:
						// Even rows end with one marker and odd rows with the other, and each line
						// ends in CRLF.
						if (i % 2 == 0)
						{
							text += "gggg\r\n";
						}
						else
						{
							text += "----\r\n";
						}
						continue;
					default:
						continue;
					}
				}
				this.BarVals.Add(text);
			}
		}
		public string BarsTest()
		{
			// An empty string comes back unless more than one line exists.
			if (this.BarVals.Count > 1)
			{
				if (this.counter > this.BarVals.Count - 1)
				{
					this.counter = 0;
				}
				this.counter++;
				return (string)this.BarVals[this.counter - 1];
			}
			return string.Empty;
		}
	}
}
