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
    
        static readonly string[] Login = { "press btnAgree", "menu 2", "type Username ana@example.com", "type Password secreto1", "press LoginButton" };

        [Fact]
        public void LoginOpensTheProfileAndSwitchesTheMenu()
        {
            string wrong = AppRun.Run(AppRun.NewDataFolder(), "press btnAgree", "menu 2", "type Username ana@example.com", "type Password otra1234", "press LoginButton");
            Assert.Contains("Usuario o contraseña incorrectos.", AppRun.Screen(wrong, "press LoginButton"));

            string output = AppRun.Run(AppRun.NewDataFolder(), Login.Append("menu").ToArray());
            string profile = AppRun.Screen(output, "press LoginButton");
            Assert.StartsWith("=== ProfilePage: Mi Perfil ===", profile);
            Assert.Contains("Bienvenida Ana Lopez", profile);
            Assert.Contains("2 visitas.", profile);
            Assert.Contains("[row 2] Mi Perfil", AppRun.Screen(output, "menu"));
        }

        [Fact]
        public void ALaterStartRestoresTheSession()
        {
            string data = AppRun.NewDataFolder();
            AppRun.Run(data, Login);
            string later = AppRun.Run(data, "menu", "menu 2");
            Assert.Contains("[row 2] Mi Perfil", AppRun.Screen(later, "menu"));
            Assert.Contains("Bienvenida Ana Lopez", AppRun.Screen(later, "menu 2"));
        }

        [Fact]
        public void LogoutClearsTheSession()
        {
            string data = AppRun.NewDataFolder();
            string output = AppRun.Run(data, Login.Concat(new[] { "press Cerrar Sesion", "menu" }).ToArray());
            Assert.StartsWith("=== HomePage: Inicio ===", AppRun.Screen(output, "press Cerrar Sesion"));
            Assert.Contains("[row 2] Iniciar Sesion", AppRun.Screen(output, "menu"));
            Assert.Contains("[row 2] Iniciar Sesion", AppRun.Screen(AppRun.Run(data, "menu"), "menu"));
        }
    }
}
