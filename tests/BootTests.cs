using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class BootTests
{
	[Fact]
	public void SaveLoadScrLoadsSavedCashAndKeepsDefaultsOnAnEmptyFile()
	{
		Host.PrefsPath = Path.GetTempFileName();
		File.WriteAllText(Host.PrefsPath, "gmcsh=700\n");
		Host.RegisterScene(0, () => new GameObject("SaveLoad").AddComponent<SaveLoadScr>());
		Host.LoadLevel(0);
		Assert.Equal(700, SaveLoadScr.gmney);
		Assert.Equal(2, SaveLoadScr.CtrlOpts);
		Assert.Equal(1, SaveLoadScr.musicenable);
	}
}
