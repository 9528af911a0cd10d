using Xunit;

namespace Woordenboek.Tests
{
	public class HoofdSchermTests
	{
		[Fact]
		public void StartNeemtDeRichtingUitDeArgumentenOfAndersUitHetRegister()
		{
			Omgeving.NieuwRegister();
			using (HoofdScherm scherm = new HoofdScherm("fr", "nl"))
			{
				Assert.Equal("Woordenboek FR - NL", scherm.Text);
			}
			Assert.Equal("fr", new Register().GetValue("brontaal", ""));

			// Without two arguments Main hands on "xx", "yy": the register decides.
			using (HoofdScherm scherm = new HoofdScherm("xx", "yy"))
			{
				Assert.Equal("Woordenboek FR - NL", scherm.Text);
			}
		}
	}
}
