/*
 * Holds a full name and a display name as two independent settable strings, both null until
 * assigned.
 */
namespace EvnoTra.Utils
{
	internal class ManualData
	{
		private string full_name;
		private string display_name;
		public string FullName
		{
			get
			{
				return this.full_name;
			}
			set
			{
				this.full_name = value;
			}
		}
		public string DisplayName
		{
			get
			{
				return this.display_name;
			}
			set
			{
				this.display_name = value;
			}
		}
		public ManualData()
		{
		}
	}
}
