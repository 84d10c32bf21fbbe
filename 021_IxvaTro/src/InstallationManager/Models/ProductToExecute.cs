/*
 * Tracks one product through an install run: download progress, installer display and restart
 * choices, and the current stage with the time it last changed.
 */
using NodaTime;

namespace InstallationManager.Models;

public class ProductToExecute
{
	private Stage actionStage;

	public double TotalProgressValueOfPackage { get; set; }

	public bool IsDownloading { get; set; }

	public DisplayOption InstallerDisplayOption { get; set; }

	public RestartOption InstallerRestartOption { get; set; }

	public Stage ActionStage
	{
		get => actionStage;
		set
		{
			// The time is stamped only on a real change, so assigning the current stage again
			// keeps the old time. Since the field starts at Initialize, setting Initialize first
			// leaves ActionStageLastModified null.
			if (actionStage != value)
			{
				actionStage = value;
				ActionStageLastModified = SystemClock.Instance.GetCurrentInstant();
			}
		}
	}

	public Instant? ActionStageLastModified { get; private set; }

	public long? DownloadedSize { get; set; }

	public Product Product { get; set; } = new Product();

	public enum RestartOption
	{
		NoRestart,

		PromptRestart,

		ForceRestart
	}

	public enum DisplayOption
	{
		Quiet,

		Passive,

		Qn
	}

	public enum Stage
	{
		Initialize,

		DownloadAndVerify,

		Process,

		Exit,

		// Stages the installer code tells apart from the ones above.
		Failed,

		Installing,

		// Names the installer code reads for the stages above.
		Executing = Process,

		Installed = Exit
	}
}
