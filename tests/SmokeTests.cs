using Xunit;
public class SmokeTests { [Fact] public void Runs() { var f = new System.Windows.Forms.Form(); f.Show(); f.Close(); Assert.True(true); } }
