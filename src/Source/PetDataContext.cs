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
    public int id;

    [Column]
    public string name;

    [Column]
    public bool provider;

    [Column]
    public bool admin;

    [Association(Storage = "professionals", OtherKey = "accountid")]
    public EntitySet<Professional> Professionals
    {
        get { return professionals; }
        set { professionals.Assign(value); }
    }
}

[Table(Name = "professionals")]
public class Professional
{
    [Column(IsPrimaryKey = true)]
    public int id;

    [Column]
    public int? accountid;

    [Column]
    public string firstname;

    [Column]
    public string lastname;
}
