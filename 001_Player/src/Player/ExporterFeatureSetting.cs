namespace Player
{
	/// <summary>
	/// The feature settings of one export, kept with its ExporterSetting. ReelSteadyCached is the
	/// path of the export's own copy of the ReelSteady cache file, or null.
	/// </summary>
	public class ExporterFeatureSetting
	{
		public RSGOModel ReelSteady;
		public string ReelSteadyCached;
	}
}
