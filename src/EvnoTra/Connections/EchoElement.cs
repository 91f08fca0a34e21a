/*
 * Wraps one echoed string as a queue entry; its value starts as the constructor argument and can
 * be replaced later.
 */
namespace EvnoTra.Connections
{
	internal class EchoElement
	{
		private string element_value = string.Empty;
		public string ElementValue
		{
			get
			{
				return this.element_value;
			}
			set
			{
				this.element_value = value;
			}
		}
		public EchoElement(string element_value)
		{
			this.element_value = element_value;
		}
	}
}
