/*
 * Checks TestManager with one passing and one failing ToldTest: counts, per-test flags, totals
 * that grow across runs until ResetTests clears them, and the exact report text. xUnit makes a new
 * TestManagerTests for each fact, so every fact starts with a fresh manager holding both tests.
 */
using Xunit;
namespace TestManager
{
	/// <summary>
	/// A test that passes or fails as it is told, and sets FailedClue when it fails.
	/// </summary>
	class ToldTest : UnitTest
	{
		bool pass;
		public ToldTest(bool pass, string desc, string src) : base(desc, src)
		{
			this.pass = pass;
		}
		public override bool RunTest()
		{
			if (!pass)
				FailedClue = "told to fail";
			return pass;
		}
	}
	/// <summary>
	/// Runs ToldTests through TestManager.
	/// </summary>
	public class TestManagerTests
	{
		TestManager manager = new TestManager();
		ToldTest good = new ToldTest(true, "good desc", "good src");
		ToldTest bad = new ToldTest(false, "bad desc", "bad src");
		public TestManagerTests()
		{
			manager.AddUnitTest(good);
			manager.AddUnitTest(bad);
		}
		[Fact]
		public void RunCountsAndRecordsResults()
		{
			manager.RunTests();
			Assert.Equal(1, manager.PassedCount);
			Assert.Equal(1, manager.FailedCount);
			Assert.True(good.Passed && good.Finished);
			Assert.True(!bad.Passed && bad.Finished);
		}
		[Fact]
		public void TotalsAddUpUntilReset()
		{
			manager.RunTests();
			manager.RunTests();
			// Two runs of one pass and one fail give 2 and 2, so RunTests adds to the totals.
			Assert.Equal(2, manager.PassedCount);
			Assert.Equal(2, manager.FailedCount);
			manager.ResetTests();
			Assert.Equal(0, manager.PassedCount);
			Assert.Equal(0, manager.FailedCount);
			Assert.False(good.Passed || good.Finished || bad.Finished);
		}
		[Fact]
		public void ReportListsOnlyFailures()
		{
			manager.RunTests();
			// Only the bad test shows up, as its source, description and clue, each followed by
			// \r\n.
			Assert.Equal("Passed = 1, failed = 1\r\nSource = bad src failed a test\r\nbad desc\r\ntold to fail\r\n",
				manager.ReportResults());
		}
	}
}
