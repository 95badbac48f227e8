using System;
namespace TestManager
{
	/// <summary>
	/// Checks that a piece of text is a whole number.
	/// </summary>
	class WholeNumberTest : UnitTest
	{
		string text;
		public WholeNumberTest(string text) : base("\"" + text + "\" is a whole number", "example")
		{
			this.text = text;
		}
		public override bool RunTest()
		{
			int number;
			if (int.TryParse(text, out number))
				return true;
			FailedClue = "\"" + text + "\" is not a whole number";
			return false;
		}
	}
	class Program
	{
		/// <summary>
		/// Adds a test for each argument, runs them and writes the report.
		/// </summary>
		static void Main(string[] args)
		{
			TestManager manager = new TestManager();
			for (int i = 0; i < args.Length; i++)
				manager.AddUnitTest(new WholeNumberTest(args[i]));
			manager.RunTests();
			Console.Write(manager.ReportResults());
		}
	}
}
