using Xunit;

namespace MelvoZa.Tests
{
    /// <summary>The app's jobs, from its start on the text platform, against the stand-in server.</summary>
    [Collection("server")]
    public class AppTests
    {
        public AppTests(ServerFixture server) { }

        [Fact]
        public void FirstStartShowsTheTermsThenTheMainPageAndLaterStartsSkipThem()
        {
            string data = AppRun.NewDataFolder();
            string first = AppRun.Run(data, "press btnAgree", "menu");
            Assert.StartsWith("=== HelpPage: Ayuda ===", AppRun.Screen(first));
            Assert.Contains("[button btnAgree] Entendido", AppRun.Screen(first));
            Assert.StartsWith("=== HomePage: Inicio ===", AppRun.Screen(first, "press btnAgree"));
            string menu = AppRun.Screen(first, "menu");
            Assert.StartsWith("=== MenuPage: MileNex (menu) ===", menu);
            Assert.Contains("[row 2] Iniciar Sesion", menu);
            Assert.Contains("[row 8] Sobre nosotros", menu);

            string later = AppRun.Run(data);
            Assert.StartsWith("=== HomePage: Inicio ===", AppRun.Screen(later));
        }
    }
}
