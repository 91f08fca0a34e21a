namespace EvnoTra.Controls {
	using System.Windows.Forms;

	/// <summary>
	/// Reference type to store the last shown page of the menu, easy mode and expert mode
	/// </summary>
	internal class LastGroupBox {

		/// <summary>
		/// The last shown menu page
		/// </summary>
		private GroupBox lastmenubox;
		/// <summary>
		/// The last shown easy mode page
		/// </summary>
		private GroupBox lasteasybox;
		/// <summary>
		/// The last shown expert mode page
		/// </summary>
		private GroupBox lastexpertbox;

		/// <summary>
		/// Gets / Sets the last menu page
		/// </summary>
		public GroupBox LastMenuBox {
			get { return lastmenubox; }
			set { lastmenubox = value; }
		}

		/// <summary>
		/// Gets / Sets the last easy mode page
		/// </summary>
		public GroupBox LastEasyBox {
			get { return lasteasybox; }
			set { lasteasybox = value; }
		}

		/// <summary>
		/// Gets / Sets the last expert mode page
		/// </summary>
		public GroupBox LastExpertBox {
			get { return lastexpertbox; }
			set { lastexpertbox = value; }
		}

	}
}
