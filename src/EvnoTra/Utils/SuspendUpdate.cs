namespace EvnoTra.Utils {

	/// <summary>
	/// Reference type holding the flag that mutes the change handlers while the program itself
	/// sets their controls. One instance is shared by the form and its updaters.
	/// </summary>
	internal class SuspendUpdate {

		/// <summary>
		/// True while the handlers are to ignore changes
		/// </summary>
		private bool suspend;

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="suspend">The starting state of the flag</param>
		public SuspendUpdate(bool suspend) {
			this.suspend = suspend;
		}

		/// <summary>
		/// Gets / Sets the flag
		/// </summary>
		public bool Suspend {
			get { return suspend; }
			set { suspend = value; }
		}

	}
}
