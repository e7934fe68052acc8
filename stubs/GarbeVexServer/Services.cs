/*
 * In-memory versions of the app's SOAP services share one Store and read or change it while
 * holding store.Lock, so concurrent requests take turns. Customers get a GUID token from Login,
 * kept in CustomerTokens and resolved by store.CustomerOf. Manicurists get a session GUID from
 * SecurityService.Login, checked by the job and branch calls. Jobs are created Pending;
 * StartTrabajo moves one to InProcess, which is allowed only while the manicurist has no other job
 * in process, and TerminaTrabajo moves it to Finished. Many replies are data objects created with
 * no fields set.
 */
using System.Collections.ObjectModel;
using CA = GarbeVex.Mobile.Managers.ClienteAppService;
using CM = GarbeVex.Mobile.Managers.ClienteManager;
using SM = GarbeVex.Mobile.Managers.SucursalManager;
using MM = GarbeVex.Mobile.Managers.ManicuristaManager;
using TM = GarbeVex.Mobile.Managers.TrendingManager;
using PM = GarbeVex.Mobile.Managers.ProductoManager;
using JM = GarbeVex.Mobile.Managers.TrabajoManager;
using XM = GarbeVex.Mobile.Managers.SecurityManager;
using EM = GarbeVex.Mobile.Managers.EncuestaManager;
using AM = GarbeVex.Mobile.Managers.AlmacenManager;

// One class a service, named as the service; each public method is the operation of that name
// (SoapDispatcher calls it with the request's parameters, in the contract's order).
namespace GarbeVexServer.Services
{
    public abstract class Service
    {
        protected readonly Store store;
        protected Service(Store store) { this.store = store; }
        protected static Exception Error(string message) => Store.Error(message);

        protected Branch BranchOf(string key) =>
            store.Branches.FirstOrDefault(b => b.Id == key || b.Warehouse == key || b.Name == key) ?? throw Error($"Sucursal {key} no existe");
    }

    public class ClienteAppService : Service
    {
        public ClienteAppService(Store store) : base(store) { }

        public bool Registry(string firstname, string lastname, string email, int customerType, string password, DateTime birthdate)
        {
            lock (store.Lock)
            {
                if (store.Customers.Any(c => string.Equals(c.Email, email, StringComparison.OrdinalIgnoreCase)))
                    throw Error("El correo ya ha sido registrado anteriormente.");
                store.Customers.Add(new Customer { Id = Guid.NewGuid().ToString(), Firstname = firstname, Lastname = lastname, Email = email,
                    Type = customerType, Password = password, Birthday = birthdate, MemberSince = DateTime.Today });
                return true;
            }
        }

        public bool PassRecovery(string email)
        {
            lock (store.Lock)
            {
                var customer = store.Customers.FirstOrDefault(c => string.Equals(c.Email, email, StringComparison.OrdinalIgnoreCase))
                    ?? throw Error("El correo no esta registrado.");
                customer.RecoveryCode = Random.Shared.Next(100000, 1000000).ToString();
                string mail = $"mail to {customer.Email}: codigo de verificacion {customer.RecoveryCode}";
                store.Outbox.Add(mail);
                Console.WriteLine(mail);
                return true;
            }
        }

        /// <summary>With an empty current password, the last argument is the recovery code.</summary>
        public bool PassChange(string email, string currentPassword, string password, string verficationRequest)
        {
            lock (store.Lock)
            {
                var customer = store.Customers.FirstOrDefault(c => string.Equals(c.Email, email, StringComparison.OrdinalIgnoreCase))
                    ?? throw Error("El correo no esta registrado.");
                if (string.IsNullOrEmpty(currentPassword))
                {
                    if (customer.RecoveryCode == null || customer.RecoveryCode != verficationRequest?.Trim())
                        throw Error("El codigo de verificacion no es valido.");
                    customer.RecoveryCode = null;
                }
                else if (customer.Password != currentPassword)
                    throw Error("La contraseña actual no es correcta.");
                else if (password != verficationRequest)
                    throw Error("Las contraseñas deben coincidir.");
                customer.Password = password;
                return true;
            }
        }

        public CA.SecurityTokenCustomer Login(string username, string password)
        {
            lock (store.Lock)
            {
                var customer = store.Customers.FirstOrDefault(c => string.Equals(c.Email, username, StringComparison.OrdinalIgnoreCase) && c.Password == password)
                    ?? throw Error("Usuario o contraseña incorrectos.");
                string token = Guid.NewGuid().ToString("N");
                store.CustomerTokens[token] = customer.Id;
                return new CA.SecurityTokenCustomer { AccessToken = token, Fullname = customer.Fullname, PhotoUrl = customer.PhotoUrl };
            }
        }

        public bool Logout(string accessToken)
        {
            lock (store.Lock) return accessToken != null && store.CustomerTokens.Remove(accessToken);
        }

        public CA.CustomerProfile GetProfile(string accessToken)
        {
            lock (store.Lock)
            {
                var customer = store.CustomerOf(accessToken);
                var purchases = store.Purchases.Where(p => p.Customer == customer.Id).OrderByDescending(p => p.Date).ToList();
                return new CA.CustomerProfile
                {
                    Firstname = customer.Firstname, Lastname = customer.Lastname, Birthday = customer.Birthday,
                    MemberSince = customer.MemberSince, PhotoUrl = customer.PhotoUrl,
                    AverageConsumption = purchases.Count == 0 ? 0 : Math.Round(purchases.Average(p => p.Items.Sum(i => i.Total)), 2),
                    LastVisit = purchases.Count == 0 ? null : purchases[0].Date,
                    Purchases = new ObservableCollection<CA.CustomerPurchase>(purchases.Select(p => ToPurchase(p, customer, false))),
                };
            }
        }

        public CA.CustomerPurchase GetPurchase(string accessToken, string purchaseOid)
        {
            lock (store.Lock)
            {
                var customer = store.CustomerOf(accessToken);
                return ToPurchase(PurchaseOf(customer, purchaseOid), customer, true);
            }
        }

        public bool UploadPhoto(string accessToken, byte[] photoBytes)
        {
            lock (store.Lock)
            {
                var customer = store.CustomerOf(accessToken);
                if (photoBytes == null || photoBytes.Length == 0) throw Error("La foto esta vacia.");
                customer.PhotoUrl = store.SavePhoto(photoBytes);
                return true;
            }
        }

        public ObservableCollection<CA.Evidence> GetEvidences(string accessToken, string purchaseOid)
        {
            lock (store.Lock)
                return new ObservableCollection<CA.Evidence>(PurchaseOf(store.CustomerOf(accessToken), purchaseOid).Evidences.Select(e => new CA.Evidence()));
        }

        public ObservableCollection<CA.Feedback> GetFeedbacks(string accessToken, string purchaseOid)
        {
            lock (store.Lock)
            {
                var customer = store.CustomerOf(accessToken);
                return new ObservableCollection<CA.Feedback>(PurchaseOf(customer, purchaseOid).Feedbacks.Select(f => ToFeedback(f, customer)));
            }
        }

        public bool AddEvidence(string accessToken, string purchaseOid, byte[] photoBytes)
        {
            lock (store.Lock)
            {
                var purchase = PurchaseOf(store.CustomerOf(accessToken), purchaseOid);
                if (photoBytes == null || photoBytes.Length == 0) throw Error("La foto esta vacia.");
                purchase.Evidences.Add(store.SavePhoto(photoBytes));
                return true;
            }
        }

        /// <summary>An evidence is named by its photo's address.</summary>
        public bool DelEvidence(string accessToken, string evidenceOid)
        {
            lock (store.Lock)
            {
                var customer = store.CustomerOf(accessToken);
                return store.Purchases.Where(p => p.Customer == customer.Id).Any(p => p.Evidences.Remove(evidenceOid));
            }
        }

        public bool AddFeedback(string accessToken, string purchaseOid, string comments)
        {
            lock (store.Lock)
            {
                var customer = store.CustomerOf(accessToken);
                if (string.IsNullOrWhiteSpace(comments)) throw Error("El comentario esta vacio.");
                int id = store.Purchases.SelectMany(p => p.Feedbacks).Select(f => f.Id).DefaultIfEmpty(0).Max() + 1;
                PurchaseOf(customer, purchaseOid).Feedbacks.Add(new Comment { Id = id, Customer = customer.Id, Owner = customer.Fullname, Date = DateTime.Now, Comments = comments });
                return true;
            }
        }

        /// <summary>A customer deletes only her own comments.</summary>
        public bool DelFeedback(string accessToken, string feedbackOid)
        {
            lock (store.Lock)
            {
                var customer = store.CustomerOf(accessToken);
                return store.Purchases.Where(p => p.Customer == customer.Id)
                    .Any(p => p.Feedbacks.RemoveAll(f => f.Id.ToString() == feedbackOid && f.Customer == customer.Id) > 0);
            }
        }

        Purchase PurchaseOf(Customer customer, string oid) =>
            store.Purchases.FirstOrDefault(p => p.Oid == oid && p.Customer == customer.Id) ?? throw Error($"La compra {oid} no existe");

        CA.CustomerPurchase ToPurchase(Purchase p, Customer customer, bool detail)
        {
            var manicurist = store.Manicurists.FirstOrDefault(m => m.Id == p.Manicurist);
            var purchase = new CA.CustomerPurchase
            {
                Oid = p.Oid, Date = p.Date, Duration = p.Duration, Total = p.Items.Sum(i => i.Total),
                Manicurista = manicurist?.Name, ManicuristaPhotoUrl = manicurist?.PhotoUrl,
            };
            if (detail)
            {
                purchase.Items = new ObservableCollection<CA.PurchaseItem>(p.Items.Select(i => new CA.PurchaseItem { Product = i.Product, Total = i.Total }));
                purchase.Feedbacks = new ObservableCollection<CA.Feedback>(p.Feedbacks.Select(f => ToFeedback(f, customer)));
                purchase.Evidences = new ObservableCollection<CA.Evidence>(p.Evidences.Select(e => new CA.Evidence()));
            }
            return purchase;
        }

        static CA.Feedback ToFeedback(Comment f, Customer customer) =>
            new CA.Feedback { Id = f.Id, Owner = f.Owner, Date = f.Date, Comments = f.Comments, AllowDelete = f.Customer == customer.Id };
    }

    public class ClienteService : Service
    {
        public ClienteService(Store store) : base(store) { }

        public ObservableCollection<CM.Cliente> AllClientes() => GetClientes(null);

        public ObservableCollection<CM.Cliente> GetClientes(string filter)
        {
            lock (store.Lock)
                return new ObservableCollection<CM.Cliente>(store.Customers
                    .Where(c => string.IsNullOrEmpty(filter) || $"{c.Fullname} {c.Email} {c.Phone}".Contains(filter, StringComparison.OrdinalIgnoreCase))
                    .Select(c => new CM.Cliente()));
        }

        public CM.Cliente Registrar(string nombre, string appellido, string correo, string calle, string numExt, string numInt, string colonia, string cp, string cellphone, int tipoCliente, string warehouse)
        {
            lock (store.Lock)
            {
                if (string.IsNullOrWhiteSpace(nombre)) throw Error("El nombre es obligatorio.");
                if (!string.IsNullOrEmpty(correo) && store.Customers.Any(c => string.Equals(c.Email, correo, StringComparison.OrdinalIgnoreCase)))
                    throw Error("El correo ya ha sido registrado anteriormente.");
                store.Customers.Add(new Customer { Id = Guid.NewGuid().ToString(), Firstname = nombre, Lastname = appellido, Email = correo,
                    Address = $"{calle} {numExt} {numInt}, {colonia}, C.P. {cp}", Phone = cellphone, Type = tipoCliente, Warehouse = warehouse,
                    MemberSince = DateTime.Today });
                return new CM.Cliente();
            }
        }

        public bool UploadPhoto(string cliente, byte[] photoBytes, string fileName)
        {
            lock (store.Lock)
            {
                var customer = store.Customers.FirstOrDefault(c => c.Id == cliente) ?? throw Error($"Cliente {cliente} no existe");
                customer.PhotoUrl = store.SavePhoto(photoBytes);
                return true;
            }
        }
    }

    public class SucursalService : Service
    {
        public SucursalService(Store store) : base(store) { }

        public ObservableCollection<SM.SucursalTime> GetSucursalTimes()
        {
            lock (store.Lock)
                return new ObservableCollection<SM.SucursalTime>(store.Branches.Select(b => new SM.SucursalTime { Nombre = b.Name }));
        }

        /// <summary>The branch's manicurists on shift, busy while a job is in process, with their waiting time.</summary>
        public SM.Sucursal GetSucursal(string sucursalId)
        {
            lock (store.Lock)
            {
                var branch = BranchOf(sucursalId);
                return new SM.Sucursal
                {
                    Manicuristas = new ObservableCollection<SM.Manicurista>(store.Manicurists.Where(m => m.Branch == branch.Id && m.Session != null)
                        .Select(m => new SM.Manicurista
                        {
                            Id = m.Id, Nombre = m.Name, PhotoUrl = m.PhotoUrl, SessionManicuristaId = m.Session,
                            IsBusy = store.Jobs.Any(j => j.Manicurist == m.Id && j.Status == JobStatus.InProcess),
                            Tiempo = store.WaitingTime(m.Id, DateTime.Now),
                        })),
                };
            }
        }
    }

    public class ManicuristaService : Service
    {
        public ManicuristaService(Store store) : base(store) { }

        public MM.PerfilManicurista GetProfile(string manicuristaId, string sessionManicuristaId)
        {
            lock (store.Lock)
            {
                var m = store.Manicurist(manicuristaId);
                return new MM.PerfilManicurista
                {
                    Tiempo = store.WaitingTime(m.Id, DateTime.Now),
                    Pendientes = store.Jobs.Count(j => j.Manicurist == m.Id && j.Status == JobStatus.Pending),
                    Portafolio = new ObservableCollection<MM.PortafolioItemDto>(m.Portfolio.Select(p => new MM.PortafolioItemDto { Url = p.Url, Comentarios = p.Comentarios })),
                };
            }
        }

        public MM.Comision GetComision(string manicuristaId, int year, int week, string sessionManicuristaId)
        {
            lock (store.Lock)
            {
                store.Manicurist(manicuristaId);
                if (week < 1 || week > 53) throw Error($"Semana {week} no valida");
                return new MM.Comision();
            }
        }
    }

    public class TrendingService : Service
    {
        public TrendingService(Store store) : base(store) { }

        public ObservableCollection<TM.TrendingItemDto> GetTrendings()
        {
            lock (store.Lock)
                return new ObservableCollection<TM.TrendingItemDto>(store.Trendings.Select((t, i) =>
                    new TM.TrendingItemDto { Id = t.Id, Url = t.Url, Comentarios = t.Comentarios, Last = i == store.Trendings.Count - 1 }));
        }
    }

    public class ProductoService : Service
    {
        public ProductoService(Store store) : base(store) { }

        public ObservableCollection<PM.Producto> GetProductos(string almacen, string filtro, PM.ProductType productoType, bool publicProducts)
        {
            lock (store.Lock)
                return Found(store.Products.Where(p => p.Warehouse == almacen && p.Type == (int)productoType && (!publicProducts || p.Public)
                    && (string.IsNullOrEmpty(filtro) || p.Name.Contains(filtro, StringComparison.OrdinalIgnoreCase))));
        }

        public ObservableCollection<PM.Producto> GetFavoritos(PM.ProductType productType, string customer)
        {
            lock (store.Lock)
                return Found(store.Favorites.Where(f => f.Customer == customer)
                    .Select(f => store.Products.First(p => p.Id == f.Product)).Where(p => p.Type == (int)productType));
        }

        public PM.Producto GetProducto(string productoId)
        {
            lock (store.Lock)
                return store.Products.Any(p => p.Id == productoId) ? new PM.Producto() : throw Error($"Producto {productoId} no existe");
        }

        public bool InsertProducto(PM.Producto pToSave)
        {
            lock (store.Lock)
            {
                if (pToSave == null) throw Error("Producto vacio");
                store.Products.Add(new Product { Id = Guid.NewGuid().ToString(), Name = "", Warehouse = store.Warehouses.FirstOrDefault() });
                return true;
            }
        }

        public bool UploadPhoto(string product, byte[] photoBytes, string fileName)
        {
            lock (store.Lock)
            {
                var p = store.Products.FirstOrDefault(x => x.Id == product) ?? throw Error($"Producto {product} no existe");
                p.PhotoUrl = store.SavePhoto(photoBytes);
                return true;
            }
        }

        static ObservableCollection<PM.Producto> Found(IEnumerable<Product> products) =>
            new ObservableCollection<PM.Producto>(products.Select(p => new PM.Producto()));
    }

    public class TrabajoService : Service
    {
        public TrabajoService(Store store) : base(store) { }

        public ObservableCollection<JM.Trabajo> GetPendientes(string almacen) => BranchJobs(almacen, JobStatus.Pending);
        public ObservableCollection<JM.Trabajo> GetTerminados(string almacen) => BranchJobs(almacen, JobStatus.Finished);
        public ObservableCollection<JM.Trabajo> GetTrabajosManicurista(string manicurista) => Jobs(j => j.Manicurist == manicurista && j.Status == JobStatus.Pending);

        public JM.Trabajo GetTrabajoProceso(string manicurista)
        {
            lock (store.Lock)
            {
                var job = store.Jobs.FirstOrDefault(j => j.Manicurist == manicurista && j.Status == JobStatus.InProcess);
                return job == null ? null : new JM.Trabajo { JobId = job.JobId };
            }
        }

        public JM.WaitingTimeGeneralObject GetWaitingTime(string almacen) { lock (store.Lock) { BranchOf(almacen); return new JM.WaitingTimeGeneralObject(); } }
        public JM.WaitingTimeGeneralObject GetWarehouseWaitingTime(string warehouse) => GetWaitingTime(warehouse);
        public JM.WaitingTimePersonalObject GetPersonalWaitingTime(string manicurista) { lock (store.Lock) { store.Manicurist(manicurista); return new JM.WaitingTimePersonalObject(); } }

        public bool StartTrabajo(string trabajoId) => Change(trabajoId, job =>
        {
            if (job.Status != JobStatus.Pending) throw Error("El trabajo no esta pendiente.");
            if (store.Jobs.Any(j => j.Manicurist == job.Manicurist && j.Status == JobStatus.InProcess)) throw Error("La manicurista ya tiene un trabajo en proceso.");
            job.Status = JobStatus.InProcess;
            job.Started = DateTime.Now;
        });

        public bool TerminaTrabajo(string trabajoId) => Change(trabajoId, job =>
        {
            if (job.Status != JobStatus.InProcess) throw Error("El trabajo no esta en proceso.");
            job.Status = JobStatus.Finished;
        });

        public bool CancelaTrabajo(string trabajoId) => Change(trabajoId, job =>
        {
            if (job.Status == JobStatus.Finished) throw Error("El trabajo ya termino.");
            job.Status = JobStatus.Cancelled;
        });

        public bool CederTrabajo(string trabajoId, string manicuristaSource, string manicuristaTarget) => Change(trabajoId, job =>
        {
            if (job.Manicurist != manicuristaSource) throw Error("El trabajo no es de la manicurista.");
            job.Manicurist = store.Manicurist(manicuristaTarget).Id;
        });

        public bool TrabajoAddComponente(string producto, double cantidad, string trabajoId) => Change(trabajoId, job =>
        {
            var p = store.Products.FirstOrDefault(x => x.Id == producto) ?? throw Error($"Producto {producto} no existe");
            for (int i = 0; i < Math.Max(1, (int)Math.Ceiling(cantidad)); i++) job.Components.Add(p.Id);
        });

        public bool TrabajoAddComponentes(ObservableCollection<JM.Producto> productos, string trabajoId) =>
            Change(trabajoId, job => job.Components.AddRange((productos ?? new()).Select(p => "")));

        public bool TrabajoAddComponenteBarCode(string barcode, string trabajoId) => Change(trabajoId, job =>
            job.Components.Add((store.Products.FirstOrDefault(p => p.BarCode == barcode) ?? throw Error($"Codigo {barcode} no existe")).Id));

        public bool TrabajoRemoveComponente(string componentId, string trabajoId) => Change(trabajoId, job =>
        {
            if (!job.Components.Remove(componentId)) throw Error("El componente no esta en el trabajo.");
        });

        public bool RegistrarInsumos(string trabajoId, ObservableCollection<JM.Producto> insumos) =>
            Change(trabajoId, job => job.Supplies.AddRange((insumos ?? new()).Select(p => "")));

        public bool RegistrarTrabajo(string cliente, string producto, string manicurista, string sucursal)
        {
            lock (store.Lock)
            {
                var service = store.Products.FirstOrDefault(p => p.Id == producto && p.Type == (int)PM.ProductType.Servicio) ?? throw Error($"Servicio {producto} no existe");
                Register(cliente, manicurista, sucursal, new List<string> { service.Id }, service.Minutes);
                return true;
            }
        }

        /// <summary>The services' details carry no fields here, so each counts as the branch's shortest service.</summary>
        public bool RegistrarTrabajoMultiple(string cliente, ObservableCollection<JM.TrabajoDetalle> servicios, string manicurista, string sucursal, string sessionManicuristaId)
        {
            lock (store.Lock)
            {
                if (servicios == null || servicios.Count == 0) throw Error("No hay servicios.");
                if (store.Manicurist(manicurista).Session != sessionManicuristaId) throw Error("La sesion de la manicurista no es valida.");
                int minutes = store.Products.Where(p => p.Type == (int)PM.ProductType.Servicio).Select(p => p.Minutes).DefaultIfEmpty(0).Min();
                Register(cliente, manicurista, sucursal, servicios.Select(s => "").ToList(), minutes * servicios.Count);
                return true;
            }
        }

        void Register(string cliente, string manicurista, string sucursal, List<string> services, int minutes)
        {
            if (!store.Customers.Any(c => c.Id == cliente)) throw Error($"Cliente {cliente} no existe");
            store.Jobs.Add(new Job { JobId = store.NextJobId(), Customer = cliente, Manicurist = store.Manicurist(manicurista).Id,
                Branch = BranchOf(sucursal).Id, Services = services, Minutes = minutes, Status = JobStatus.Pending });
        }

        ObservableCollection<JM.Trabajo> BranchJobs(string almacen, JobStatus status)
        {
            lock (store.Lock)
            {
                string branch = BranchOf(almacen).Id;
                return Jobs(j => j.Branch == branch && j.Status == status);
            }
        }

        ObservableCollection<JM.Trabajo> Jobs(Func<Job, bool> where)
        {
            lock (store.Lock)
                return new ObservableCollection<JM.Trabajo>(store.Jobs.Where(where).Select(j => new JM.Trabajo { JobId = j.JobId }));
        }

        bool Change(string trabajoId, Action<Job> change)
        {
            lock (store.Lock) { change(store.Job(trabajoId)); return true; }
        }
    }

    public class SecurityService : Service
    {
        public SecurityService(Store store) : base(store) { }

        /// <summary>Opens the manicurist's shift; an open one is taken over only with force.</summary>
        public XM.SecurityToken Login(string username, string password, string almacen, bool force)
        {
            lock (store.Lock)
            {
                var m = store.Manicurists.FirstOrDefault(x => x.User == username && x.Password == password) ?? throw Error("Usuario o contraseña incorrectos.");
                if (m.Session != null && !force) throw Error("La sesion ya esta abierta.");
                m.Session = Guid.NewGuid().ToString();
                return new XM.SecurityToken { AccessToken = m.Session };
            }
        }

        public bool CierraTurno(string sessionManicurista)
        {
            lock (store.Lock)
            {
                var m = store.Manicurists.FirstOrDefault(x => x.Session != null && x.Session == sessionManicurista);
                if (m == null) return false;
                m.Session = null;
                return true;
            }
        }
    }

    public class EncuestaService : Service
    {
        public EncuestaService(Store store) : base(store) { }

        public EM.EncuestaDto GetEncuesta() => new EM.EncuestaDto();

        public bool RegistraRepuestas(ObservableCollection<EM.EncuestaAnswerDto> respuestas, string comentarios)
        {
            lock (store.Lock)
            {
                if (respuestas == null || respuestas.Count == 0) throw Error("No hay respuestas.");
                store.SurveyReplies.Add(new SurveyReply { Answers = respuestas.Count, Comments = comentarios });
                return true;
            }
        }
    }

    public class AlmacenService : Service
    {
        public AlmacenService(Store store) : base(store) { }

        public ObservableCollection<AM.Almacen> GetWarehouses()
        {
            lock (store.Lock) return new ObservableCollection<AM.Almacen>(store.Warehouses.Select(w => new AM.Almacen()));
        }
    }
}
