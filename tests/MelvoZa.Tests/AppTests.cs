/*
 * End-to-end tests of the app, each starting it in a process of its own through AppRun.Run, typing
 * commands into the text front and asserting on the screens that AppRun.Screen cuts out of the
 * printed output. Tests that reuse one data folder across several runs check what the app keeps
 * between starts, such as the terms agreement and the session token. Other tests check the
 * server's side: the shared ServerFixture's Store (customers, mail outbox), calls made directly
 * through ClienteAppProxy, or hosting events counted in this process. Because all tests share one
 * server for the collection, registrations use Guid-made emails so that runs never collide with
 * earlier data.
 */
using System.Diagnostics;
using System.Reactive.Linq;
using Microsoft.AspNetCore.Http;
using Xunit;

namespace MelvoZa.Tests
{
    /// <summary>The app's jobs, from its start on the text platform, against the stand-in server.</summary>
    [Collection("server")]
    public class AppTests
    {
        /// <summary>
        /// One fixture for the whole "server" collection, so changes one test makes to its Store
        /// (new customers, mails, ana's PhotoUrl) remain for the tests that follow.
        /// </summary>
        readonly ServerFixture server;

        public AppTests(ServerFixture server) { this.server = server; }

        /// <summary>
        /// Joins a base command list with extra commands, e.g. Then(Login, "tap tap1") gives the
        /// five login commands followed by "tap tap1".
        /// </summary>
        static string[] Then(string[] first, params string[] more) => first.Concat(more).ToArray();

        [Fact]
        public void FirstStartShowsTheTermsThenTheMainPageAndLaterStartsSkipThem()
        {
            string data = AppRun.NewDataFolder();
            // With no command named, Screen gives the last screen printed before the first prompt,
            // which is the start screen; "menu" alone prints the menu rows, and "menu n" opens row
            // n.
            string first = AppRun.Run(data, "press btnAgree", "menu");
            Assert.StartsWith("=== HelpPage: Ayuda ===", AppRun.Screen(first));
            Assert.Contains("[button btnAgree] Entendido", AppRun.Screen(first));
            Assert.StartsWith("=== HomePage: Inicio ===", AppRun.Screen(first, "press btnAgree"));
            string menu = AppRun.Screen(first, "menu");
            Assert.StartsWith("=== MenuPage: MileNex (menu) ===", menu);
            Assert.Contains("[row 2] Iniciar Sesion", menu);
            Assert.Contains("[row 8] Sobre nosotros", menu);

            // Same data folder and no commands: stdin closes at once, so the output is only the
            // start screen, which must now skip the terms.
            string later = AppRun.Run(data);
            Assert.StartsWith("=== HomePage: Inicio ===", AppRun.Screen(later));
        }
    
        /// <summary>
        /// Agrees to the terms, opens row 2 of the menu (the login page) and signs in as the
        /// customer the server knows as Ana Lopez.
        /// </summary>
        static readonly string[] Login = { "press btnAgree", "menu 2", "type Username ana@example.com", "type Password secreto1", "press LoginButton" };

        [Fact]
        public void LoginOpensTheProfileAndSwitchesTheMenu()
        {
            // Wrong password: the error must appear on the screen right after the press, and no
            // profile opens.
            string wrong = AppRun.Run(AppRun.NewDataFolder(), "press btnAgree", "menu 2", "type Username ana@example.com", "type Password otra1234", "press LoginButton");
            Assert.Contains("Usuario o contraseña incorrectos.", AppRun.Screen(wrong, "press LoginButton"));

            // Append builds a new sequence, so the shared static Login array stays at its five
            // commands for the other tests.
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
            // The first run logs in and leaves the session in the data folder (SecureStorage.json,
            // as AnEndedSessionLogsOut reads), and the second run starts from it without logging
            // in.
            AppRun.Run(data, Login);
            string later = AppRun.Run(data, "menu", "menu 2");
            Assert.Contains("[row 2] Mi Perfil", AppRun.Screen(later, "menu"));
            Assert.Contains("Bienvenida Ana Lopez", AppRun.Screen(later, "menu 2"));
        }

        [Fact]
        public void LogoutClearsTheSession()
        {
            string data = AppRun.NewDataFolder();
            // A third run on the same folder, below, shows that the logout was also saved, not
            // just applied in memory.
            string output = AppRun.Run(data, Login.Concat(new[] { "press Cerrar Sesion", "menu" }).ToArray());
            Assert.StartsWith("=== HomePage: Inicio ===", AppRun.Screen(output, "press Cerrar Sesion"));
            Assert.Contains("[row 2] Iniciar Sesion", AppRun.Screen(output, "menu"));
            Assert.Contains("[row 2] Iniciar Sesion", AppRun.Screen(AppRun.Run(data, "menu"), "menu"));
        }
    
        [Fact]
        public void TheMenuOpensEachPageAndTheHelp()
        {
            // The last command taps the help image on the menu page that "menu" just opened.
            string output = AppRun.Run(AppRun.NewDataFolder(), "press btnAgree", "menu 4", "menu 6", "menu 7", "menu 8", "menu 1", "menu", "tap Help.png");
            Assert.StartsWith("=== SucursalPage: Sucursal Vicente ===", AppRun.Screen(output, "menu 4"));
            Assert.StartsWith("=== TrendingPage: Trending ===", AppRun.Screen(output, "menu 6"));
            Assert.StartsWith("=== ServiciosPage: Servicios y precios ===", AppRun.Screen(output, "menu 7"));
            Assert.StartsWith("=== AboutPage: Sobre nosotros ===", AppRun.Screen(output, "menu 8"));
            Assert.StartsWith("=== HomePage: Inicio ===", AppRun.Screen(output, "menu 1"));
            Assert.StartsWith("=== HelpPage: Ayuda ===", AppRun.Screen(output, "tap Help.png"));
        }

        [Fact]
        public void HomeReadsTheBranchTimesAndItsTapsReachThePlatform()
        {
            // Each tap must reach the platform's OpenUri, which prints "open <uri>"; the absence
            // of any alert shows that no step failed along the way.
            string output = AppRun.Run(AppRun.NewDataFolder(), "press btnAgree", "tap PaseoMapGesture", "tap VicenteFaceGesture", "tap RazaInstaGesture", "tap PaseoCallGesture");
            Assert.DoesNotContain("--- alert", output);
            Assert.Contains("open geo:31.7378658,-106.4379139?q=MileNex Bar - Suc. Paseo", output);
            Assert.Contains("open https://www.facebook.com/100000000000002", output);
            Assert.Contains("open https://www.instagram.com/milenexbar", output);
            Assert.Contains("open tel:+525550000001", output);
        }

        [Fact]
        public void ABranchShowsItsManicuristsBusyOrAvailable()
        {
            string output = AppRun.Run(AppRun.NewDataFolder(), "press btnAgree", "menu 3", "menu 5", "tap FaceGesture", "tap CallGesture");
            string paseo = AppRun.Screen(output, "menu 3");
            // The pattern accepts any minute value from 30 to 49, so the check still holds while
            // the remaining busy time shrinks during the run.
            Assert.Matches(@"\[row 1\] Karla \| 01 \| : \| [34]\d \| horas \| minutos", paseo);
            Assert.Contains("[row 2] Lucia | Disponible", paseo);
            Assert.Contains("open https://www.facebook.com/100000000000003", output);
            Assert.Contains("open tel:+525550100003", output);
            Assert.Contains("Por el momento ningún manicurista está disponible.", AppRun.Screen(output, "menu 5"));
        }

        [Fact]
        public void AManicuristShowsHerProfileAndHerPortfolioOpensFullImages()
        {
            // The first "row 1" opens Karla from the branch list, and the second opens the first
            // image of her portfolio.
            string output = AppRun.Run(AppRun.NewDataFolder(), "press btnAgree", "menu 3", "row 1", "row 1");
            // Screen searches from the last "> row 1", so this gives the full-image page; the
            // manicurist page is found below by cutting the output off before that last command.
            string image = AppRun.Screen(output, "row 1");
            Assert.StartsWith("=== FullImagePage ===", image);
            Assert.Contains("Acrilico francés", image);
            string manicurist = AppRun.Screen(output.Substring(0, output.LastIndexOf("> row 1")), "row 1");
            Assert.StartsWith("=== ManicuristaPage ===", manicurist);
            Assert.Contains("Karla", manicurist);
            // The count and its label are printed on two lines.
            Assert.Contains("1\npersonas por atender", manicurist);
            Assert.Contains("[row 2]", manicurist);

            // Counts hosting events of requests whose path names ManicuristaService; these are
            // only seen because the server runs in this test process, and tests in one collection
            // run one after another, so no other test adds to the count.
            int calls = 0;
            using (DiagnosticListener.AllListeners.Where(l => l.Name == "Microsoft.AspNetCore").SelectMany(l => l)
                .Where(e => e.Key == "Microsoft.AspNetCore.Hosting.HttpRequestIn.Start" && ((HttpContext)e.Value).Request.Path.Value.Contains("ManicuristaService"))
                .Subscribe(e => Interlocked.Increment(ref calls)))
                AppRun.Run(AppRun.NewDataFolder(), "press btnAgree", "menu 3", "row 1", "back", "wait 50");
            // Exactly one request over the whole run, including the 50 seconds after "back", means
            // the service is not called again once the page is closed.
            Assert.Equal(1, calls);
        }

        [Fact]
        public void TrendingListsTheDesignsAndOpensOne()
        {
            string output = AppRun.Run(AppRun.NewDataFolder(), "press btnAgree", "menu 6", "row 2");
            Assert.Contains("[row 3]", AppRun.Screen(output, "menu 6"));
            string image = AppRun.Screen(output, "row 2");
            Assert.StartsWith("=== FullImagePage ===", image);
            Assert.Contains("Mármol blanco", image);
        }

        [Fact]
        public void ServicesShowTheirPrices()
        {
            string services = AppRun.Screen(AppRun.Run(AppRun.NewDataFolder(), "press btnAgree", "menu 7"), "menu 7");
            Assert.Contains("[row 1] ACRÍLICAS", services);
            // \D* takes whatever non-digit text (currency sign, spaces) comes before the price.
            Assert.Matches(@"\[row 2\] Uñas acrílicas \| NATURALES Y FRENCH \| INCLUYE BRILLO DE GEL \| \D*250", services);
            Assert.Contains("[row 24] Pedicura SPA", services);
        }

        [Fact]
        public void RegisterConfirmsTheMissingBirthdateAndReturnsToLogin()
        {
            // The form without its email field; each run below adds an email and, in some cases, a
            // birthdate.
            string[] form = { "press btnAgree", "menu 2", "press RegisterButton", "type txNombre Eva", "type txApellido Ruiz", "type txCellphone 6561234567",
                "type txPassword clave1", "type txPasswordConfirm clave1", "pick txTipoCliente Facebook" };
            // A Guid in "N" format (32 hex digits, no hyphens) keeps the email unique in the
            // shared store, so the registration cannot fail as a duplicate.
            string email = $"eva{Guid.NewGuid():N}@example.com";
            // A plain line answers the dialog that is open at the time: the first "Continuar"
            // accepts leaving out the birthdate, and the second closes the success alert.
            string output = AppRun.Run(AppRun.NewDataFolder(), Then(form, $"type txCorreo {email}", "press RegisterButton", "Continuar", "Continuar"));
            Assert.Contains("--- alert: Omitir fecha de nacimiento ---", AppRun.Screen(output, "press RegisterButton"));
            Assert.Contains("--- alert: Registro Exitoso ---", output);
            Assert.StartsWith("=== LoginPage ===", AppRun.Screen(output, "Continuar"));
            // The test expects the "Facebook" choice to be stored as customer type 2.
            Assert.Contains(server.Store.Customers, c => c.Email == email && c.Type == 2);

            string dated = $"bea{Guid.NewGuid():N}@example.com";
            // Starts with a malformed email and a mismatched confirmation, presses, then fixes
            // both, adds a birthdate, presses again and closes the success alert.
            output = AppRun.Run(AppRun.NewDataFolder(), Then(form, "type txCorreo beatriz.soto", "type txPasswordConfirm clave124", "press RegisterButton",
                $"type txCorreo {dated}", "type txPasswordConfirm clave1", "type dpBirthdate 1990-05-17", "press RegisterButton", "Continuar"));
            // The validation messages already appear after typing, before any press.
            Assert.Contains("[entry txCorreo] beatriz.soto\nIntroduzca un email valido.", AppRun.Screen(output, "type txPasswordConfirm clave124"));
            Assert.Contains("[entry txPasswordConfirm] clave124\nLas contraseñas deben coincidir.", AppRun.Screen(output, "type txPasswordConfirm clave124"));
            // The screen after the first press, cut off before the corrected email, has no alert,
            // so the invalid form was not sent.
            Assert.DoesNotContain("--- alert", AppRun.Screen(output.Substring(0, output.IndexOf($"> type txCorreo {dated}")), "press RegisterButton"));
            Assert.DoesNotMatch("Introduzca un email valido|Las contraseñas deben coincidir", AppRun.Screen(output, "type txPasswordConfirm clave1"));
            Assert.DoesNotContain("Omitir fecha de nacimiento", output);
            Assert.Contains("--- alert: Registro Exitoso ---", output);
            Assert.Contains(server.Store.Customers, c => c.Email == dated && c.Birthday == new DateTime(1990, 5, 17));

            // An email already in the store (ana's): after the birthdate prompt is accepted, the
            // error shows and the email entry is left empty.
            string used = AppRun.Run(AppRun.NewDataFolder(), Then(form, "type txCorreo ana@example.com", "press RegisterButton", "Continuar"));
            string error = AppRun.Screen(used, "Continuar");
            Assert.Contains("El correo ya ha sido registrado anteriormente.", error);
            Assert.Contains("[entry txCorreo]\n", error);
        }

        [Fact]
        public void RecoveryMailsACodeAndOpensTheChangePasswordPage()
        {
            string output = AppRun.Run(AppRun.NewDataFolder(), "press btnAgree", "menu 2", "press RecoveryButton",
                "type txCorreo berta", "press RecoveryButton", "type txCorreo berta@example.com", "press RecoveryButton");
            // The cut before the last "> type" makes Screen find the first press, made with the
            // bare "berta", which must leave the app on the recovery page.
            Assert.StartsWith("=== RecoveryPage", AppRun.Screen(output.Substring(0, output.LastIndexOf("> type")), "press RecoveryButton"));
            Assert.StartsWith("=== ChangePasswordPage: Cambio de contraseña ===", AppRun.Screen(output, "press RecoveryButton"));
            // The mail text ends with the code, which ChangePasswordTakesTheCodeAndOpensTheLogin
            // reads as its last word.
            Assert.Contains(server.Store.Outbox, m => m.StartsWith("mail to berta@example.com: codigo de verificacion "));

            // Opening the change page and going back, twice over, must each time return to the
            // recovery page; Screen gives the screen after the last "back".
            output = AppRun.Run(AppRun.NewDataFolder(), "press btnAgree", "menu 2", "press RecoveryButton", "type txCorreo berta@example.com",
                "press CodeButton", "back", "press CodeButton", "back");
            Assert.StartsWith("=== RecoveryPage", AppRun.Screen(output, "back"));
        }

        [Fact]
        public void ChangePasswordTakesTheCodeAndOpensTheLogin()
        {
            string email = $"flor{Guid.NewGuid():N}@example.com";
            // The proxy calls the server directly, bypassing the app, to create a fresh customer
            // and request a recovery code for it.
            var proxy = new GarbeVex.Mobile.Managers.ClienteAppProxy();
            Assert.True(proxy.Registry("Flor", "Gil", email, 1, "vieja1", null).Result);
            Assert.True(proxy.PassRecovery(email).Result);
            string code = server.Store.Outbox.Last(m => m.Contains(email)).Split(' ').Last();

            // First a mismatched confirmation, then a matching confirmation but a changed
            // password, and then the correcting password, the last press and "ok" to close the
            // success alert.
            string output = AppRun.Run(AppRun.NewDataFolder(), "press btnAgree", "menu 2", "press RecoveryButton", $"type txCorreo {email}", "press CodeButton",
                $"type txCode {code}", "type txPassword nueva12", "type txPasswordConfirm otra123", "press ChangePasswordButton",
                "type txPasswordConfirm nueva12", "type txPassword nueva123", "press ChangePasswordButton", "type txPassword nueva12", "press ChangePasswordButton", "ok");
            Assert.DoesNotContain("--- alert", AppRun.Screen(output, "type txPasswordConfirm otra123"));
            // Keeps only the output from the second password onward, so the Screen calls below
            // cannot match the earlier commands.
            string changed = output.Substring(output.IndexOf("> type txPassword nueva123\n"));
            Assert.Contains("[entry txPasswordConfirm] nueva12\nLas contraseñas deben coincidir.", AppRun.Screen(changed, "type txPassword nueva123"));
            // Cut before the correcting password, so Screen gives the press made while the fields
            // still differed, which must raise no alert.
            Assert.DoesNotContain("--- alert", AppRun.Screen(changed.Substring(0, changed.IndexOf("> type txPassword nueva12\n")), "press ChangePasswordButton"));
            Assert.Contains("La constraseña ha sido actualizada.", output);
            Assert.StartsWith("=== LoginPage ===", AppRun.Screen(output, "ok"));
            // Logging in with the new password through the proxy shows that the server itself now
            // holds it.
            Assert.Equal("Flor Gil", proxy.Login(email, "nueva12").Result.Fullname);
        }

        [Fact]
        public void ANewProfilePhotoIsUploadedAndTheProfileReloads()
        {
            // Clears the shared customer's photo so that the final check can only pass if this
            // run's upload set it; the new URL then stays in the store for later tests.
            var ana = server.Store.Customers.Single(c => c.Email == "ana@example.com");
            ana.PhotoUrl = null;
            string data = AppRun.NewDataFolder();
            // AppRun makes the camera and gallery return this file from the data folder.
            File.WriteAllBytes(Path.Combine(data, "photo.png"), new byte[] { 137, 80, 78, 71, 1, 2, 3 });
            string output = AppRun.Run(data, Then(Login, "tap tap1", "press Elegir Foto", "press Save"));
            Assert.StartsWith("=== ImageEditorPage ===", AppRun.Screen(output, "press Elegir Foto"));
            Assert.StartsWith("=== ProfilePage: Mi Perfil ===", AppRun.Screen(output, "press Save"));
            Assert.EndsWith(".jpg", ana.PhotoUrl);
        }

        [Fact]
        public void APurchaseShowsItsItemsAndCommentsAndTakesANewComment()
        {
            string comment = $"Perfectas {Guid.NewGuid():N}";
            // The Guid makes the comment text unique, so the checks below find this run's comment
            // and not one left by an earlier run; the last line answers the comment prompt.
            string output = AppRun.Run(AppRun.NewDataFolder(), Then(Login, "dtap 2", "tap tabComentarios", "press Agregar Comentario", comment));
            string detail = AppRun.Screen(output, "dtap 2");
            Assert.StartsWith("=== PurchaseDetailPage: Detalles de servicio ===", detail);
            Assert.Contains("[row 1] Uñas acrilicas", detail);
            Assert.Contains("[row 2] Decoracion", detail);
            Assert.Contains("Gracias por tu visita", AppRun.Screen(output, "tap tabComentarios"));
            // The new comment must come first, as row 1, under the customer's name.
            Assert.Contains($"[row 1] Ana Lopez | ", AppRun.Screen(output, comment));
            Assert.Contains(comment, AppRun.Screen(output, comment));
        }

        [Fact]
        public void AnEndedSessionLogsOut()
        {
            string data = AppRun.NewDataFolder();
            AppRun.Run(data, Login);
            // Reads the token the first run saved and ends that session on the server, so the next
            // start holds a token the server no longer accepts.
            string token = Newtonsoft.Json.Linq.JObject.Parse(File.ReadAllText(Path.Combine(data, "SecureStorage.json")))["AccessToken"].ToString();
            Assert.True(new GarbeVex.Mobile.Managers.ClienteAppProxy().Logout(token).Result);

            // Opening the profile meets the ended session and raises an alert, which "ok" closes;
            // the menu must then be back to showing the login row.
            string output = AppRun.Run(data, "menu 2", "ok", "menu");
            Assert.Contains("Ha concluido la sesion. Vuela a ingresar.", AppRun.Screen(output, "menu 2"));
            Assert.Contains("[row 2] Iniciar Sesion", AppRun.Screen(output, "menu"));
        }

        [Fact]
        public void LoginWaitsForAValidEmail()
        {
            string output = AppRun.Run(AppRun.NewDataFolder(), "press btnAgree", "menu 2", "type Username ana", "type Password secreto1", "press LoginButton",
                "type Username ana@example.com", "press LoginButton");
            // Cut before the second "type Username", so Screen gives the press made with the bare
            // "ana": the app stays on the login page, shows the message and sends nothing that
            // would raise an alert.
            string invalid = AppRun.Screen(output.Substring(0, output.LastIndexOf("> type Username")), "press LoginButton");
            Assert.StartsWith("=== LoginPage ===", invalid);
            Assert.Contains("Introduzca un email valido.", invalid);
            Assert.DoesNotContain("--- alert", invalid);
            Assert.DoesNotContain("Introduzca un email valido.", AppRun.Screen(output, "type Username ana@example.com"));
            Assert.StartsWith("=== ProfilePage: Mi Perfil ===", AppRun.Screen(output, "press LoginButton"));
        }
    }
}
