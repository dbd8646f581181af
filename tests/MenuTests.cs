using Xunit;

public class MenuTests
{
	[Fact]
	public void LoadingScreenCyclesTheBarAndStartsTheMenu ()
	{
		Play p = new Play (0);
		Assert.Contains ("texture loadingBar: loading2", p.Do ("wait 1.1"));
		Assert.Contains ("texture loadingBar: loading3", p.Do ("wait 1"));
		Assert.Contains ("\"Loading......\"", p.Do ("tap 400 700"));
		Assert.Contains ("scene 1 \"Menu\"", p.Do ("wait 1"));
	}
}
