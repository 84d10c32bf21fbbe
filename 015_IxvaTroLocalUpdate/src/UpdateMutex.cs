using IxvaTro.Common.Logging;

namespace IxvaTro.LocalUpdate;

/// <summary>
///     Provides synchronization when installing/uninstalling software packages.
/// </summary>
public static class UpdateMutex
{
	/// <summary>
	///     Name for the synchronization mutex.
	/// </summary>
	private const string MutexName = "Update";

	/// <summary>
	///     Holds a singleton Mutex during acquired phases.
	/// </summary>
	private static Mutex Held;

	/// <summary>
	///     Opens the global named mutex.
	/// </summary>
	/// <param name="eventName">Name of the event.</param>
	/// <returns>The opened/created mutex.</returns>
	internal static Mutex OpenGlobalMutex(string eventName)
	{
		// The Global prefix makes the mutex machine-wide, so every session and process using this
		// name serializes on it.
		var fullName = $@"Global\{eventName}";
		if (Mutex.TryOpenExisting(fullName, out var preexisting))
		{
			VmsLogger.Logger(typeof(UpdateMutex)).Information("Mutex {Name} already exists", eventName);

			return preexisting;
		}

		// Created unowned; ownership is only taken by the WaitOne calls in Acquire and TryAcquire.
		var newMutex = new Mutex(false, fullName, out var newlyCreated);
		if (newlyCreated)
		{
			VmsLogger.Logger(typeof(UpdateMutex)).Information("Mutex {Name} newly created", eventName);
		}

		VmsLogger.Logger(typeof(UpdateMutex)).Debug("Mutex {Name} return", eventName);

		return newMutex;
	}

	/// <summary>
	///     Acquires the global update mutex.  If the mutex hasn't been created, this
	///     method will synchronously create it.  This is useful to prevent multiple
	///     updates from firing at the same time.
	/// </summary>
	public static void Acquire()
	{
		try
		{
			Held = OpenGlobalMutex(MutexName);
			Held.WaitOne();
		}
		catch (AbandonedMutexException ame)
		{
			// An abandoned mutex is still acquired by this wait, so Acquire returns holding it.
			VmsLogger.Logger(typeof(UpdateMutex)).Warning(ame, "Abandoned mutex held");
		}
	}

	/// <summary>
	///     Checks to see if the global update mutex is held.  Useful to check to see if another
	///     thread is performing updates or not.
	/// </summary>
	/// <returns>
	///     True if the mutex is available and locked to this thread.  False if it was unable to
	///     aquire the mutex.  This method does not block.
	/// </returns>
	public static bool TryAcquire()
	{
		var mutex = OpenGlobalMutex(MutexName);
		try
		{
			if (mutex.WaitOne(0))
			{
				Held = mutex;

				return true;
			}
		}
		catch (AbandonedMutexException ame)
		{
			VmsLogger.Logger(typeof(UpdateMutex)).Warning(ame, "Abandoned mutex held");
			// The abandoned mutex is now owned by this thread.
			Held = mutex;

			return true;
		}

		mutex.Dispose();

		return false;
	}

	/// <summary>
	///     Releases the global update mutex.  This wakes any waiting threads that are
	///     holding in line in the Acquire method.
	/// </summary>
	public static void Release()
	{
		if (Held is not null)
		{
			try
			{
				// A mutex is owned by a thread, so this throws unless called on the thread that
				// acquired it.
				Held.ReleaseMutex();
			}
			catch (Exception ex)
			{
				VmsLogger.Logger(typeof(UpdateMutex)).Debug(ex, "Failed to release mutex");
			}

			Held.Dispose();
			Held = null;
		}
	}
}
