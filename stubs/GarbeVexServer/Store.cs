/*
 * Holds the server's data in memory as lists read from a JSON seed file, matching property names
 * case-insensitively and reading enums as their names. Lookups by id or access token throw
 * InvalidOperationException when nothing matches. Load gives each in-process job without a start
 * time the current local time, which WaitingTime relies on because it reads Started.Value for such
 * jobs. WaitingTime adds a manicurist's pending job minutes to the minutes left on her in-process
 * job, rounded to whole minutes: a pending 30 plus a started 45 begun 20 minutes ago gives 55.
 * NextJobId gives one more than the highest job id, or 1 when there are none.
 */
using System.Text.Json;

namespace GarbeVexServer
{
    /// <summary>The stand-in server's data, kept in memory and seeded from seed.json.</summary>
    public class Store
    {
        public List<Branch> Branches { get; set; } = new();
        public List<Manicurist> Manicurists { get; set; } = new();
        public List<Customer> Customers { get; set; } = new();
        public List<Purchase> Purchases { get; set; } = new();
        public List<Product> Products { get; set; } = new();
        public List<Favorite> Favorites { get; set; } = new();
        public List<Trend> Trendings { get; set; } = new();
        public List<Job> Jobs { get; set; } = new();
        public List<string> Warehouses { get; set; } = new();
        public List<SurveyReply> SurveyReplies { get; set; } = new();
        /// <summary>Mail the services send (password recovery codes), newest last.</summary>
        public List<string> Outbox { get; } = new();
        public Dictionary<string, string> CustomerTokens { get; } = new();
        public Dictionary<string, byte[]> Photos { get; } = new();
        public readonly object Lock = new();

        /// <summary>Reads the seed; a job in process with no start time started now.</summary>
        public static Store Load(string path)
        {
            var options = new JsonSerializerOptions { PropertyNameCaseInsensitive = true };
            options.Converters.Add(new System.Text.Json.Serialization.JsonStringEnumConverter());
            var store = JsonSerializer.Deserialize<Store>(File.ReadAllText(path), options);
            foreach (var job in store.Jobs.Where(j => j.Status == JobStatus.InProcess && j.Started == null)) job.Started = DateTime.Now;
            return store;
        }

        public static Exception Error(string message) => new InvalidOperationException(message);

        public Customer CustomerOf(string accessToken) =>
            accessToken != null && CustomerTokens.TryGetValue(accessToken, out string id)
                ? Customers.First(c => c.Id == id) : throw Error("Token Invalido");

        public Manicurist Manicurist(string id) =>
            Manicurists.FirstOrDefault(m => m.Id == id) ?? throw Error($"Manicurista {id} no existe");

        public Job Job(string id) =>
            Jobs.FirstOrDefault(j => j.JobId.ToString() == id) ?? throw Error($"Trabajo {id} no existe");

        public string SavePhoto(byte[] bytes)
        {
            string name = Convert.ToHexString(System.Security.Cryptography.SHA1.HashData(bytes)) + ".jpg";
            Photos[name] = bytes;
            return $"https://clientportal.example:{Program.Port}/GarbeVex/Photos/{name}";
        }

        /// <summary>How long until the manicurist is free: the rest of her job in process and her queued jobs.</summary>
        public TimeSpan WaitingTime(string manicuristId, DateTime now)
        {
            var minutes = 0.0;
            foreach (var job in Jobs.Where(j => j.Manicurist == manicuristId))
            {
                if (job.Status == JobStatus.Pending) minutes += job.Minutes;
                else if (job.Status == JobStatus.InProcess) minutes += Math.Max(0, job.Minutes - (now - job.Started.Value).TotalMinutes);
            }
            return TimeSpan.FromMinutes(Math.Round(minutes));
        }

        public int NextJobId() => Jobs.Count == 0 ? 1 : Jobs.Max(j => j.JobId) + 1;
    }

    public class Branch { public string Id { get; set; } public string Name { get; set; } public string Warehouse { get; set; } }

    public class Manicurist
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string Branch { get; set; }
        public string User { get; set; }
        public string Password { get; set; }
        public string PhotoUrl { get; set; }
        /// <summary>The open shift's session id; null when she is off shift.</summary>
        public string Session { get; set; }
        public List<PortfolioItem> Portfolio { get; set; } = new();
    }

    public class PortfolioItem { public string Url { get; set; } public string Comentarios { get; set; } }

    public class Customer
    {
        public string Id { get; set; }
        public string Firstname { get; set; }
        public string Lastname { get; set; }
        public string Email { get; set; }
        public string Password { get; set; }
        public int Type { get; set; }
        public DateTime Birthday { get; set; }
        public DateTime MemberSince { get; set; }
        public string PhotoUrl { get; set; }
        public string Address { get; set; }
        public string Phone { get; set; }
        public string Warehouse { get; set; }
        public string RecoveryCode { get; set; }
        public string Fullname => $"{Firstname} {Lastname}";
    }

    public class Purchase
    {
        public string Oid { get; set; }
        public string Customer { get; set; }
        public string Manicurist { get; set; }
        public DateTime Date { get; set; }
        public TimeSpan Duration { get; set; }
        public List<Line> Items { get; set; } = new();
        public List<Comment> Feedbacks { get; set; } = new();
        public List<string> Evidences { get; set; } = new();
    }

    public class Line { public string Product { get; set; } public decimal Total { get; set; } }

    public class Comment
    {
        public int Id { get; set; }
        /// <summary>The customer's id, or null for the salon's answer.</summary>
        public string Customer { get; set; }
        public string Owner { get; set; }
        public DateTime Date { get; set; }
        public string Comments { get; set; }
    }

    public class Product
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public int Type { get; set; }
        public string Warehouse { get; set; }
        public bool Public { get; set; }
        public decimal Price { get; set; }
        public int Minutes { get; set; }
        public string BarCode { get; set; }
        public string PhotoUrl { get; set; }
    }

    public class Favorite { public string Customer { get; set; } public string Product { get; set; } }

    public class Trend { public string Id { get; set; } public string Url { get; set; } public string Comentarios { get; set; } }

    public enum JobStatus { Pending, InProcess, Finished, Cancelled }

    public class Job
    {
        public int JobId { get; set; }
        public string Customer { get; set; }
        public string Manicurist { get; set; }
        public string Branch { get; set; }
        public List<string> Services { get; set; } = new();
        public int Minutes { get; set; }
        public JobStatus Status { get; set; }
        public DateTime? Started { get; set; }
        public List<string> Components { get; set; } = new();
        public List<string> Supplies { get; set; } = new();
    }

    public class SurveyReply { public int Answers { get; set; } public string Comments { get; set; } }
}
