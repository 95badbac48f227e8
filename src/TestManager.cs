using System.Collections;
namespace TestManager
{
	/// <summary>
	/// Holds unit tests in the order added and keeps running totals of passes and failures across
	/// runs.
	/// </summary>
	public class TestManager
	{
		ArrayList unitTestList = new ArrayList();
		int passedCount, failedCount;
		/// <summary>
		/// Method add an unit test
		/// </summary>
		/// <param name="unitTest">Unit test</param>
		public void AddUnitTest(UnitTest unitTest)
		{
			unitTestList.Add(unitTest);
		}
		/// <summary>
		/// Method run all added unit tests, and setting passed and failed count
		/// </summary>
		public void RunTests()
		{
			// Counts are added to, not reset, so calling RunTests twice without ResetTests doubles
			// the totals.
			for (int i = 0; i < unitTestList.Count;i++)
			{
				UnitTest tempTest;
				tempTest = (UnitTest)unitTestList[i];
				bool testPassed; // passed or not?
				testPassed = tempTest.RunTest();
				// Each result is stored on the test itself so ReportResults can list failures
				// later.
				tempTest.SetResult(testPassed);
				if (testPassed)
					passedCount++;
				else
					failedCount++;
			}
		}

		public int PassedCount
		{
			get
			{
				return passedCount;
			}
		}
		public int FailedCount
		{
			get
			{
				return failedCount;
			}
		}
		/// <summary>
		/// Method reset tests to their initial state
		/// </summary>
		public void ResetTests()
		{
			for (int i = 0; i < unitTestList.Count;i++)
			{
				UnitTest tempTest;
				tempTest = (UnitTest)unitTestList[i];
				tempTest.Reset();
			}
			// Counts are cleared here only, after every test is back to its initial state.
			passedCount = 0;
			failedCount = 0;
		}
		/// <summary>
		/// Method generates a string report with the counts and the failed tests
		/// </summary>
		/// <returns>report</returns>
		public string ReportResults()
		{
			string report;
			report = "Passed = ";
			report = report + passedCount.ToString();
			report = report + ", failed = " + failedCount.ToString() + "\r\n";
			for (int i = 0;i < unitTestList.Count;i++)
			{
				UnitTest tempTest;
				tempTest = (UnitTest)unitTestList[i];
				// A test never run also has Passed false, so before RunTests every test is listed
				// as failed.
				if (!tempTest.Passed)
				{
					report = report + "Source = " + tempTest.Source + " failed a test\r\n";
					report = report + tempTest.Description + "\r\n";
					report = report + tempTest.FailedClue + "\r\n";
				}
			}
			return report;
		}
	}
}
