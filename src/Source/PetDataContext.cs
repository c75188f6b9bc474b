/*
 * Maps the accounts and professionals tables for LINQ to SQL and exposes them through one data
 * context. Each new context builds its connection from the PetConnectionString configuration
 * entry: the entry's provider name picks the DbProviderFactory that creates the connection, and
 * its connection string is then set on it. An account reaches its professionals through their
 * nullable accountid column.
 */
using System.Configuration;
using System.Data.Common;
using System.Data.Linq;
using System.Data.Linq.Mapping;

public class PetDataContext : DataContext
{
    public PetDataContext()
        : base(CreateConnection())
    {
    }

    public Table<Account> Accounts
    {
        get { return GetTable<Account>(); }
    }

    public Table<Professional> Professionals
    {
        get { return GetTable<Professional>(); }
    }

    private static DbConnection CreateConnection()
    {
        // A missing PetConnectionString entry gives null here, and the next line then throws a
        // NullReferenceException.
        ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings["PetConnectionString"];
        DbConnection connection = DbProviderFactories.GetFactory(settings.ProviderName).CreateConnection();
        connection.ConnectionString = settings.ConnectionString;
        return connection;
    }
}

[Table(Name = "accounts")]
public class Account
{
    private EntitySet<Professional> professionals = new EntitySet<Professional>();

    [Column(IsPrimaryKey = true)]
    public int id { get; set; }

    [Column]
    public string name { get; set; }

    [Column]
    public bool provider { get; set; }

    [Column]
    public bool admin { get; set; }

    [Association(Storage = "professionals", OtherKey = "accountid")]
    public EntitySet<Professional> Professionals
    {
        get { return professionals; }
        // Assign replaces the contents of the existing set, so the field named by Storage stays
        // the one being tracked.
        set { professionals.Assign(value); }
    }
}

[Table(Name = "professionals")]
public class Professional
{
    [Column(IsPrimaryKey = true)]
    public int id { get; set; }

    [Column]
    public int? accountid { get; set; }

    [Column]
    public string firstname { get; set; }

    [Column]
    public string lastname { get; set; }
}
