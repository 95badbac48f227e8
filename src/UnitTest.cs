namespace TestManager
{
	/// <summary>
	/// Base for a self-check; subclasses implement RunTest and set FailedClue when they fail.
	/// </summary>
	public abstract class UnitTest 
	{
		#region fields
		string description;
		string source;
		string failedClue;
		bool passed, finished;
		#endregion
		#region abstract
		/// <summary>
		/// Tests need to return a bool, if test failed should 
		/// put in failedClue a brief what failed!
		/// </summary>
		/// <returns>Passed or not!</returns>
		public abstract bool RunTest();
		#endregion
		#region constructor
		public UnitTest(string desc, string src)
		{
			// Reset runs first so a new test starts not passed and not finished.
			Reset();
			description = desc;
			source = src;
		}
		#endregion
		#region methods
		/// <summary>
		/// sets the test to initial state
		/// </summary>
		public void Reset()
		{
			passed = false;
			finished = false;
		}
		/// <summary>
		/// Only the manager in this assembly records a result, which also marks the test finished.
		/// </summary>
		internal void SetResult(bool results)
		{
			passed = results;
			finished = true;
		}
		#endregion
		#region accessors
		public string Description
		{
			get
			{
				return description;
			}
			set
			{
				description = value;
			}
		}
		public bool Passed
		{
			get
			{
				return passed;
			}
			set
			{
				passed = value;
			}
		}
		public string Source
		{
			get
			{
				return source;
			}
			set
			{
				source = value;
			}
		}
		public bool Finished
		{
			get
			{
				return finished;
			}
			set
			{
				finished = value;
			}
		}
		public string FailedClue
		{
			get
			{
				return failedClue;
			}
			set
			{
				failedClue = value;
			}
		}
		#endregion
	}
}
