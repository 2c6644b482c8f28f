using System.Globalization;
using System.Threading;
using Xunit;

namespace WindowsFormsApplication1.Tests {
	public class MainWindowTests {
		[Fact]
		public void MainWindowCarriesTitleFromLang() {
			Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
			using(main_window window = new main_window()) {
				Assert.Equal("Steamjet Viewer by Pelratra Technology", window.Text);
			}
		}
	}
}
