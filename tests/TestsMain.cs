using System.Threading;
using Xunit.Runner.InProc.SystemConsole;

namespace Pro_FastFind.Tests
{
	/// <summary>
	/// The test exe's start: xunit's own console runner, with a pause before Mono exits.
	/// </summary>
	public static class TestsMain
	{
		public static int Main(string[] args)
		{
			int intResult = ConsoleRunner.Run(args).GetAwaiter().GetResult();
			// The runner leaves a thread-pool item that starts a timer as it returns; Mono 6.8 aborts
			// at exit when that timer is still being set up, so let it settle first
			Thread.Sleep(500);
			return intResult;
		}
	}
}
