using System;

namespace HandRanksGenerator {
  /// <summary>
  /// Represents the arguments provided to a progress changed event in a 
  /// background task.
  /// </summary>
  public class ProgressChangedEventArgs : EventArgs {
    /// <summary>
    /// Gets the amount of progress as a number from 0 to 100.
    /// </summary>
    public int Progress { get; private set; }

    /// <summary>
    /// Constructor to create an instance of the progress arguments
    /// with a progress set to the provided value.
    /// </summary>
    /// <param name="progress"></param>
    public ProgressChangedEventArgs(int progress) {
      // Stored as given; the 0-100 range is not checked here.
      this.Progress = progress;
    }
  }
}
