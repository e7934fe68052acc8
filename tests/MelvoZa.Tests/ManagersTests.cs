/*
 * Exercises each client proxy in the mobile managers library against the in-process server that
 * ServerFixture starts, one test per area: customer accounts, branches, manicurists, catalogue,
 * staff sessions, survey, jobs and warehouses. Every test class in the "server" collection shares
 * one server and one Store. So tests take counts before they act and compare against those counts,
 * rather than assuming fixed totals where other tests also write. Some tests also read the Store
 * directly, such as the mail outbox and survey replies, to check effects the proxies do not
 * return.
 */
using System.Collections.ObjectModel;
using GarbeVex.Mobile.Managers.AlmacenManager;
using GarbeVex.Mobile.Managers.EncuestaManager;
using GarbeVex.Mobile.Managers.ProductoManager;
using GarbeVex.Mobile.Managers;
using Xunit;
using Trabajos = GarbeVex.Mobile.Managers.TrabajoManager;

namespace MelvoZa.Tests
{
    /// <summary>The library's jobs, each through its proxy or client against the stand-in server.</summary>
    [Collection("server")]
    public class ManagersTests
    {
        /// <summary>
        /// Branch ids used by Branches and by the second job registration in JobWorkflow.
        /// </summary>
        const string Paseo = "0e5d6654-99cb-4177-9721-30c4ce133da3", Raza = "5cf32a25-695c-4734-9e4b-37c81dd8d975";
        /// <summary>
        /// Supplied by xUnit through the "server" collection, so this instance and its Store are
        /// the ones the proxies talk to.
        /// </summary>
        readonly ServerFixture server;

        public ManagersTests(ServerFixture server) { this.server = server; }

        /// <summary>
        /// A fresh Guid in each address keeps registrations from colliding with accounts that
        /// earlier tests left in the shared Store.
        /// </summary>
        static string NewEmail() => $"t{Guid.NewGuid():N}@example.com";

        [Fact]
        public async Task CustomerAccountAndPurchases()
        {
            var proxy = new ClienteAppProxy();
            string email = NewEmail();
            // The last argument takes null here and a date in the error test below.
            Assert.True(await proxy.Registry("Eva", "Ruiz", email, 1, "clave1", null));
            Assert.True(await proxy.PassRecovery(email));
            // The recovery code is read from the server's outbox: it is the last space-separated
            // word of the latest message that mentions this email.
            string code = server.Store.Outbox.Last(m => m.Contains(email)).Split(' ').Last();
            // With an empty old password, the fourth argument carries the mailed code. In the next
            // call it repeats the new password instead, so the order of these two calls matters.
            Assert.True(await proxy.PassChange(email, "", "clave2", code));
            Assert.True(await proxy.PassChange(email, "clave2", "clave3", "clave3"));

            var token = await proxy.Login(email, "clave3");
            Assert.Equal("Eva Ruiz", token.Fullname);
            // The profile read afterwards must show a .jpg photo URL, which confirms the upload
            // was stored.
            Assert.True(await proxy.CustomerUploadPhoto(token.AccessToken, new byte[] { 1, 2, 3 }));
            var profile = await proxy.GetProfile(token.AccessToken);
            Assert.Equal("Eva", profile.Firstname);
            Assert.EndsWith(".jpg", profile.PhotoUrl);
            Assert.Empty(profile.Purchases);
            Assert.True(await proxy.Logout(token.AccessToken));

            var ana = await proxy.Login("ana@example.com", "secreto1");
            profile = await proxy.GetProfile(ana.AccessToken);
            // The order is part of the check: p2 must come back before p1.
            Assert.Equal(new[] { "p2", "p1" }, profile.Purchases.Select(p => p.Oid));
            Assert.Equal(325m, profile.AverageConsumption);
            var purchase = await proxy.GetPurchase(ana.AccessToken, "p1");
            Assert.Equal(430m, purchase.Total);
            Assert.Equal(2, purchase.Items.Count);
            // Two feedbacks on the same purchase differ only in AllowDelete, depending on who owns
            // them.
            Assert.False(purchase.Feedbacks.Single(f => f.Owner == "MileNex Bar").AllowDelete);
            Assert.True(purchase.Feedbacks.Single(f => f.Comments == "Me encantaron").AllowDelete);

            // The app's tests comment on Ana's purchases too: count from what is there.
            int comments = (await proxy.GetFeedbacks(ana.AccessToken, "p2")).Count;
            Assert.True(await proxy.AddFeedback(ana.AccessToken, "p2", "Muy bien"));
            var feedbacks = await proxy.GetFeedbacks(ana.AccessToken, "p2");
            Assert.Equal(comments + 1, feedbacks.Count);
            // Relies on the feedback just added having the highest Id among those on the purchase.
            var feedback = feedbacks.OrderBy(f => f.Id).Last();
            Assert.Equal("Ana Lopez", feedback.Owner);
            Assert.True(await proxy.DelFeedback(ana.AccessToken, feedback.Id.ToString()));
            Assert.Equal(comments, (await proxy.GetFeedbacks(ana.AccessToken, "p2")).Count);

            int evidences = (await proxy.GetEvidences(ana.AccessToken, "p2")).Count;
            Assert.True(await proxy.AddEvidence(ana.AccessToken, "p2", new byte[] { 9 }));
            Assert.Equal(evidences + 1, (await proxy.GetEvidences(ana.AccessToken, "p2")).Count);
            // An unknown evidence id yields false rather than an exception.
            Assert.False(await proxy.DelEvidence(ana.AccessToken, "none"));
        }

        [Fact]
        public async Task CustomerErrorsReachTheCallerAsMessages()
        {
            var proxy = new ClienteAppProxy();
            // Server errors surface as exceptions whose Message is the server's text.
            // ThrowsAnyAsync accepts any exception type, so only the message is pinned.
            var wrong = await Assert.ThrowsAnyAsync<Exception>(() => proxy.Login("ana@example.com", "otra"));
            Assert.Equal("Usuario o contraseña incorrectos.", wrong.Message);
            var used = await Assert.ThrowsAnyAsync<Exception>(() => proxy.Registry("Ana", "Bis", "ana@example.com", 1, "clave1", DateTime.Today));
            Assert.Equal("El correo ya ha sido registrado anteriormente.", used.Message);
            var invalid = await Assert.ThrowsAnyAsync<Exception>(() => proxy.GetProfile("no-token"));
            Assert.Equal("Token Invalido", invalid.Message);
            var code = await Assert.ThrowsAnyAsync<Exception>(() => proxy.PassChange("ana@example.com", "", "x", "000"));
            Assert.Contains("codigo", code.Message);
            // Logs in as a second customer and asks for p1 with that token, which the server
            // reports as not existing.
            var feedbackOfOther = await Assert.ThrowsAnyAsync<Exception>(async () =>
                await proxy.GetPurchase((await proxy.Login("berta@example.com", "secreto2")).AccessToken, "p1"));
            Assert.Contains("no existe", feedbackOfOther.Message);
        }

        [Fact]
        public async Task Customers()
        {
            var proxy = new ClienteProxy();
            // Counting before registering keeps the check valid when the name already matches
            // other records.
            int before = (await proxy.GetClientes("Zoe")).Count;
            await proxy.Registrar("Zoe", "Paz", NewEmail(), "Calle", "1", "", "Centro", "00001", "6561234567", 1, "Sucursal 1");
            Assert.Equal(before + 1, (await proxy.GetClientes("Zoe")).Count);
        }

        [Fact]
        public async Task Branches()
        {
            var proxy = new SucursalProxy();
            // The names must come back in exactly this order.
            Assert.Equal(new[] { "MileNex Bar", "MileNex Bar - Suc. Vicente", "MileNex Bar - Suc. Raza" },
                (await proxy.GetSucursalesTime()).Select(t => t.Nombre));
            var paseo = await proxy.GetSucursal(Paseo);
            var karla = paseo.Manicuristas.Single(m => m.Nombre == "Karla");
            Assert.True(karla.IsBusy);
            // A range is used rather than an exact number of minutes.
            Assert.InRange(karla.Tiempo.TotalMinutes, 99, 100);
            Assert.False(paseo.Manicuristas.Single(m => m.Nombre == "Lucia").IsBusy);
            // The branch behind Raza has no manicurists at all.
            Assert.Empty((await proxy.GetSucursal(Raza)).Manicuristas);
        }

        [Fact]
        public async Task Manicurists()
        {
            var proxy = new ManicuristaProxy();
            var profile = await proxy.GetManicurista("m1", "s-karla");
            Assert.Equal(2, profile.Portafolio.Count);
            Assert.Equal(1, profile.Pendientes);
            Assert.NotNull(await proxy.GetComision("m1", 2026, 50, "s-karla"));
            // An unknown manicurist id must throw, even with a null second argument.
            await Assert.ThrowsAnyAsync<Exception>(() => proxy.GetManicurista("nadie", null));
        }

        [Fact]
        public async Task Trending()
        {
            var items = await new TrendingProxy().GetTrendings();
            Assert.Equal(3, items.Count);
            // Only the last trending item has Last set.
            Assert.Equal(new[] { false, false, true }, items.Select(i => i.Last));
        }

        [Fact]
        public async Task Catalogue()
        {
            var proxy = new ProductoProxy();
            Assert.Equal(3, (await proxy.GetServicios("")).Count);
            // The extra true argument narrows the same empty search from three results to two.
            Assert.Equal(2, (await proxy.GetServicios("", true)).Count);
            Assert.Single(await proxy.GetServicios("gelish", ProductType.Servicio));
            Assert.Equal(2, (await proxy.GetProductos("")).Count);
            Assert.Single(await proxy.GetArticulos("", ProductType.Producto, true));
            Assert.Single(await proxy.GetFavoritos(ProductType.Servicio, "c1"));
        }

        [Fact]
        public async Task StaffLoginAndClosingAShift()
        {
            var proxy = new SecurityProxy();
            // The second plain login must throw while the first session is still open. The forcing
            // login then issues a different token.
            var token = await proxy.Login("sofia", "sofia123", false);
            await Assert.ThrowsAnyAsync<Exception>(() => proxy.Login("sofia", "sofia123", false));
            var again = await proxy.Login("sofia", "sofia123", true);
            Assert.NotEqual(token.AccessToken, again.AccessToken);
            // After the forced login, the first token can no longer close the shift, but the new
            // one can.
            Assert.False(await proxy.CierraTurno(token.AccessToken));
            Assert.True(await proxy.CierraTurno(again.AccessToken));
        }

        [Fact]
        public async Task Survey()
        {
            var proxy = new EncuestaProxy();
            Assert.NotNull(await proxy.GetEncuesta());
            // One empty answer with a comment is accepted, and the comment is what lands last in
            // the Store's replies.
            Assert.True(await proxy.RegistraRepuestas(new List<EncuestaAnswerDto> { new EncuestaAnswerDto() }, "Bien"));
            Assert.Equal("Bien", server.Store.SurveyReplies.Last().Comments);
            // An empty answer list with an empty comment is rejected.
            await Assert.ThrowsAnyAsync<Exception>(() => proxy.RegistraRepuestas(new List<EncuestaAnswerDto>(), ""));
        }

        [Fact]
        public async Task JobWorkflow()
        {
            var proxy = new TrabajoProxy();
            Assert.True(await proxy.RegistrarTrabajo("c1", "s2", "m2", "Sucursal 1"));
            int id = (await proxy.GetPendientesManicurista("m2")).Single().JobId;
            string job = id.ToString();
            Assert.Contains(id, (await proxy.GetPendientes()).Select(t => t.JobId));
            // No job is in process until IniciarTrabajo runs.
            Assert.Null(await proxy.GetTrabajoProceso("m2"));
            Assert.NotNull(await proxy.GetWaitingTime("Sucursal 1"));

            Assert.True(await proxy.IniciarTrabajo(job));
            Assert.Equal(id, (await proxy.GetTrabajoProceso("m2")).JobId);
            Assert.True(await proxy.AddComponent("a1", 2, job));
            Assert.True(await proxy.AddComponentBarCode("7500000000028", job));
            Assert.True(await proxy.AddComponents(new ObservableCollection<Trabajos.Producto> { new Trabajos.Producto() }, job));
            Assert.True(await proxy.RemoveComponent("a2", job));
            // Removing the same component a second time throws.
            await Assert.ThrowsAnyAsync<Exception>(() => proxy.RemoveComponent("a2", job));
            Assert.True(await proxy.RegistrarInsumos(job, new ObservableCollection<Trabajos.Producto> { new Trabajos.Producto() }));
            Assert.True(await proxy.CederTrabajo(job, "m2", "m1"));
            Assert.True(await proxy.TerminaTrabajo(job));
            Assert.Contains(id, (await proxy.GetTerminados()).Select(t => t.JobId));
            // A finished job can no longer be cancelled.
            await Assert.ThrowsAnyAsync<Exception>(() => proxy.CancelaTrabajo(job));

            // This overload takes a list of detail lines, a branch id and a manicurist's service
            // id.
            Assert.True(await proxy.RegistrarTrabajo("c2", new ObservableCollection<Trabajos.TrabajoDetalle> { new(), new() }, "m2", Paseo, "s-lucia"));
            var second = (await proxy.GetPendientesManicurista("m2")).Single();
            Assert.True(await proxy.CancelaTrabajo(second.JobId.ToString()));
            // A cancelled job cannot be started.
            await Assert.ThrowsAnyAsync<Exception>(() => proxy.IniciarTrabajo(second.JobId.ToString()));
        }

        [Fact]
        public async Task Warehouses()
        {
            // The client uses the event-based async pattern. Its completion event is bridged into
            // a TaskCompletionSource, and the handler is attached before GetWarehousesAsync is
            // called so the completion is not missed.
            var client = new AlmacenServiceClient();
            var done = new TaskCompletionSource<GetWarehousesCompletedEventArgs>();
            client.GetWarehousesCompleted += (sender, e) => done.SetResult(e);
            client.GetWarehousesAsync();
            Assert.Equal(3, (await done.Task).Result.Count);
        }
    }
}
