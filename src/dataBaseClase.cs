/*
 * Maps the lab database for Entity Framework Core: dataBaseClase exposes one DbSet per table, and
 * the classes below define the columns through [Key] and [MaxLength]. Only employees and users get
 * fluent configuration, which fixes their table names, adds unique indexes and links an employee
 * to an optional user. Every other reference between entities is a plain int column with no
 * relationship configured. Most entities end with the same trio of a DateTime, a nullable int and
 * a Boolean column.
 */
using System.ComponentModel.DataAnnotations;
using Microsoft.EntityFrameworkCore;
namespace laboratorieService;

public class dataBaseClase : DbContext
{
    /// <summary>
    /// Receives the options built by AddDbContext in Program; the empty body leaves all setup to
    /// DbContext.
    /// </summary>
    public dataBaseClase(DbContextOptions<dataBaseClase> options) : base(options)
    {

    }

    /// <summary>
    /// By EF Core convention a table takes the name of its DbSet property, so these sets map to
    /// tables such as lab_Settings and Lab_Views; only employees and users are renamed by ToTable
    /// in OnModelCreating.
    /// </summary>
    public DbSet<lab_settings> lab_Settings { get; set; }
    public DbSet<lab_views> Lab_Views { get; set; }
    public DbSet<lab_employees> Lab_Employees { get; set; }
    public DbSet<lab_users> Lab_Users { get; set; }

    public DbSet<lab_countries> Lab_Countries { get; set; }
    public DbSet<lab_states> Lab_States { get; set; }
    public DbSet<lab_cities> Lab_Cities { get; set; }
    public DbSet<lab_colonies> Lab_Colonies { get; set; }
    public DbSet<lab_streets> Lab_Streets { get; set; }

    public DbSet<lab_companies> Lab_Companies { get; set; }
    public DbSet<lab_subcompanies> Lab_Subcompanies { get; set; }
    public DbSet<lab_jobs> Lab_Jobs { get; set; }
    public DbSet<lab_endreasons> Lab_EndReasons { get; set; }

    public DbSet<lab_roles> Lab_Roles { get; set; }
    public DbSet<lab_menus> Lab_Menus { get; set; }
    public DbSet<lab_roles_menus> Lab_Roles_Menus { get; set; }
    public DbSet<lab_password_h> Lab_Password_H { get; set; }

    public DbSet<lab_clients> Lab_Clients { get; set; }
    public DbSet<lab_subclients> Lab_Subclients { get; set; }
    public DbSet<lab_providers> Lab_Providers { get; set; }


    /// <summary>
    /// Runs once when the model is first built; fluent settings here take precedence over the
    /// attributes on the entity classes.
    /// </summary>
    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        base.OnModelCreating(modelBuilder);

        #region Tablas
        //Empleados
        modelBuilder.Entity<lab_employees>().ToTable("lab_employees");
        // The ToTable call above keeps the table name lab_employees instead of the Lab_Employees
        // name the DbSet would give.
        modelBuilder.Entity<lab_employees>(entity =>
        {
            entity.HasKey(e => e.emp_id);
            // Both unique indexes are on nullable columns; MySQL accepts many NULLs in a unique
            // index, so only filled-in values must differ, and a repeated value makes SaveChanges
            // throw DbUpdateException.
            entity.HasIndex(e => e.emp_curp).IsUnique();
            entity.HasIndex(e => e.emp_nss).IsUnique();

            // Optional one-to-many link: emp_ui holds the lab_users key, a null emp_ui means no
            // user, and one user can be referenced by many employees through Lab_Employees.
            entity.HasOne(u => u.Lab_Users)
            .WithMany(e => e.Lab_Employees)
            .IsRequired(false)
            .HasForeignKey(e => e.emp_ui);
        });

        modelBuilder.Entity<lab_users>().ToTable("lab_users");
        modelBuilder.Entity<lab_users>(entity =>
        {
            entity.HasKey(e => e.usr_id);
            // usr_name must be unique among non-null values, so saving a second user with an
            // existing name fails at SaveChanges.
            entity.HasIndex(e => e.usr_name).IsUnique();
        });
        #endregion
    }
}

#region Settings
/// <summary>
/// Table of configuration values; setting_iva and setting_retencion are double columns, which hold
/// binary floating-point values rather than fixed decimals.
/// </summary>
public class lab_settings
{
    [Key]
    public int setting_id { get; set; }
    [MaxLength(100)]
    public string? setting_backroun_color { get; set; }
    public double setting_iva { get; set; }
    public double setting_retencion { get; set; }

    public DateTime setting_dt { get; set; }
    public int? setting_ui { get; set; }
    public Boolean setting_st { get; set; }
}
#endregion

#region Views
public class lab_views
{
    [Key]
    public int view_id { get; set; }
    [MaxLength(100)]
    public string? view_name { get; set; }
    /// <summary>
    /// No MaxLength, so the column is created without a length limit, unlike the 100-character name
    /// and title.
    /// </summary>
    public string? view_content { get; set; }
    [MaxLength(100)]
    public string? view_title { get; set; }
    public DateTime view_dt { get; set; }
    public int? view_ui { get; set; }
    public Boolean view_st { get; set; }
}
#endregion

#region Empleados
public class lab_employees
{
    [Key]
    public int emp_id { get; set; }
    [MaxLength(100)]
    public string? emp_name { get; set; }
    [MaxLength(100)]
    public string? emp_mname { get; set; }
    [MaxLength(100)]
    public string? emp_lname { get; set; }
    [MaxLength(100)]
    public string? emp_sname { get; set; }
    /// <summary>
    /// Non-nullable DateTime columns are required; an entity saved without setting them stores
    /// DateTime.MinValue.
    /// </summary>
    public DateTime emp_datebo { get; set; }
    [MaxLength(100)]
    public string? emp_curp { get; set; }
    [MaxLength(100)]
    public string? emp_nss { get; set; }
    public byte[]? emp_pic { get; set; }

    /// <summary>
    /// Street reference as a plain int; the model adds no foreign key, so nothing here checks that
    /// the street exists.
    /// </summary>
    public int emp_street_id { get; set; }

    [MaxLength(20)]
    public string? emp_noext { get; set; }
    [MaxLength(20)]
    public string? emp_noint { get; set; }
    [MaxLength(20)]
    public string? emp_cp { get; set; }
    public DateTime emp_date { get; set; }
    public double emp_fsalary { get; set; }
    public double emp_salary { get; set; }
    public int emp_company_id { get; set; }
    public int emp_job_id { get; set; }
    /// <summary>
    /// These three are nullable and may be left empty, while the salary, company and job columns
    /// above are required.
    /// </summary>
    public DateTime? emp_dateend { get; set; }
    public Double? emp_lsalary { get; set; }
    public int? emp_ereason_id { get; set; }

    /// <summary>
    /// Navigation filled only when a query includes it, for example with Include(e =&gt;
    /// e.Lab_Users); it stays null when emp_ui is null.
    /// </summary>
    public lab_users Lab_Users { get; set; }

    public DateTime emp_dt { get; set; }
    public int? emp_ui { get; set; }
    public Boolean emp_st { get; set; }
}
#endregion

#region Users
public class lab_users
{
    [Key]
    public int usr_id { get; set; }
    /// <summary>
    /// usr_emp_id is an ordinary column; the employee-to-user relationship runs through emp_ui, not
    /// through this field.
    /// </summary>
    public int? usr_emp_id { get; set; }
    [MaxLength(100)]
    public string? usr_name { get; set; }
    [MaxLength(100)]
    public string? usr_psw { get; set; }
    public int usr_role_id { get; set; }
    public byte[]? usr_pic { get; set; }
    public DateTime usr_dt { get; set; }
    public int? usr_ui { get; set; }
    public Boolean usr_st { get; set; }

    /// <summary>
    /// Inverse side of the emp_ui link; typed as IEnumerable, so code can enumerate it but not add
    /// employees through it.
    /// </summary>
    public IEnumerable<lab_employees> Lab_Employees { get; set; }
}
#endregion

#region Countries
/// <summary>
/// Root of the address chain: states point to countries by state_country_id, cities to states,
/// colonies to cities and streets to colonies, each through a plain int column.
/// </summary>
public class lab_countries
{
    [Key]
    public int country_id { get; set; }
    [MaxLength(100)]
    public string country_name { get; set; }
    [MaxLength(3)]
    public string country_short { get; set; }

    public DateTime country_dt { get; set; }
    public int? country_ui { get; set; }
    public Boolean country_st { get; set; }
}
#endregion

#region States
public class lab_states
{
    [Key]
    public int state_id { get; set; }
    /// <summary>
    /// Country id with no foreign key configured, so a state row can name a country id that does
    /// not exist.
    /// </summary>
    public int state_country_id { get; set; }
    [MaxLength(100)]
    public string state_name { get; set; }
    [MaxLength(3)]
    public string state_short { get; set; }

    public DateTime state_dt { get; set; }
    public int? state_ui { get; set; }
    public Boolean state_st { get; set; }
}
#endregion

#region Cities
public class lab_cities
{
    [Key]
    public int city_id { get; set; }
    public int city_state_id { get; set; }
    [MaxLength(100)]
    public string city_name { get; set; }
    [MaxLength(3)]
    public string city_short { get; set; }

    public DateTime city_dt { get; set; }
    public int? city_ui { get; set; }
    public Boolean city_st { get; set; }
}
#endregion

#region Colonies

public class lab_colonies
{
    [Key]
    public int colony_id { get; set; }
    public int colony_city_id { get; set; }
    [MaxLength(100)]
    public string colony_name { get; set; }
    [MaxLength(3)]
    public string colony_short { get; set; }

    public DateTime colony_dt { get; set; }
    public int? colony_ui { get; set; }
    public Boolean colony_st { get; set; }
}
#endregion

#region Streets

public class lab_streets
{
    [Key]
    public int street_id { get; set; }
    public int street_colony_id { get; set; }
    [MaxLength(100)]
    public string street_name { get; set; }
    [MaxLength(3)]
    public string street_short { get; set; }

    public DateTime street_dt { get; set; }
    public int? street_ui { get; set; }
    public Boolean street_st { get; set; }
}
#endregion

#region Companies

/// <summary>
/// Company table; only company_name and company_noext are non-nullable strings, so they are the
/// only required text columns when nullable reference types are enabled.
/// </summary>
public class lab_companies
{
    [Key]
    public int company_id { get; set; }
    [MaxLength(100)]
    public string company_name { get; set; }
    [MaxLength(100)]
    public string? company_legalname { get; set; }
    [MaxLength(100)]
    public string? company_rfc { get; set; }

    public int company_street_id { get; set; }

    [MaxLength(20)]
    public string company_noext { get; set; }
    [MaxLength(20)]
    public string? company_noint { get; set; }
    [MaxLength(20)]
    public string? company_cp { get; set; }
    public byte[]? company_logo { get; set; }

    public DateTime company_dt { get; set; }
    public int? company_ui { get; set; }
    public Boolean company_st { get; set; }

}
#endregion

#region Subcompanies
/// <summary>
/// Subcompany rows use the sede_ prefix and link to a company through sede_company_id, an int with
/// no relationship configured.
/// </summary>
public class lab_subcompanies
{
    [Key]
    public int sede_id { get; set; }

    public int sede_company_id { get; set; }


    [MaxLength(100)]
    public string sede_name { get; set; }
    [MaxLength(100)]
    public string? sede_legalname { get; set; }
    [MaxLength(100)]
    public string? sede_rfc { get; set; }

    public int sede_street_id { get; set; }

    [MaxLength(20)]
    public string sede_noext { get; set; }
    [MaxLength(20)]
    public string? sede_noint { get; set; }
    [MaxLength(20)]
    public string? sede_cp { get; set; }
    public byte[]? sede_logo { get; set; }

    public DateTime sede_dt { get; set; }
    public int? sede_ui { get; set; }

    public Boolean sede_st { get; set; }

}
#endregion

#region Clients  
public class lab_clients
{
    [Key]
    public int cnt_id { get; set; }

    [MaxLength(100)]
    public string? cnt_name { get; set; }
    [MaxLength(100)]
    public string? cnt_legalname { get; set; }
    [MaxLength(100)]
    public string? cnt_rfc { get; set; }

    public int cnt_street_id { get; set; }
    [MaxLength(20)]
    public string? cnt_noext { get; set; }
    [MaxLength(20)]
    public string? cnt_noint { get; set; }
    [MaxLength(20)]
    public string? cnt_cp { get; set; }
    public byte[]? cnt_logo { get; set; }
    public DateTime cnt_dt { get; set; }
    public int? cnt_ui { get; set; }

    public Boolean cnt_st { get; set; }
}
#endregion

#region Subclients
public class lab_subclients
{
    [Key]
    public int subclient_id { get; set; }
    /// <summary>
    /// Parent client id as a plain int; deleting a client does not cascade to its subclients since
    /// no relationship is configured.
    /// </summary>
    public int subclient_cnt_id { get; set; }

    [MaxLength(100)]
    public string? subclient_name { get; set; }
    [MaxLength(100)]
    public string? subclient_legalname { get; set; }
    [MaxLength(100)]
    public string? subclient_rfc { get; set; }

    public int subclient_street_id { get; set; }

    [MaxLength(20)]
    public string? subclient_noext { get; set; }
    [MaxLength(20)]
    public string? subclient_noint { get; set; }
    [MaxLength(20)]
    public string? subclient_cp { get; set; }
    public byte[]? subclient_logo { get; set; }
    public DateTime subclient_dt { get; set; }
    public int? subclient_ui { get; set; }

    public Boolean subclient_st { get; set; }
}
#endregion

#region Providers
public class lab_providers
{
    [Key]
    public int prov_id { get; set; }
    public int? prov_prov_id { get; set; }

    [MaxLength(100)]
    public string? prov_name { get; set; }
    [MaxLength(100)]
    public string? prov_legalname { get; set; }
    [MaxLength(100)]
    public string? prov_rfc { get; set; }

    public int prov_street_id { get; set; }

    [MaxLength(20)]
    public string? prov_noext { get; set; }
    [MaxLength(20)]
    public string? prov_noint { get; set; }
    [MaxLength(20)]
    public string? prov_cp { get; set; }
    public byte[]? prov_logo { get; set; }
    public DateTime prov_dt { get; set; }
    public int? prov_ui { get; set; }

    public Boolean prov_st { get; set; }
}
#endregion

#region Jobs
public class lab_jobs
{
    [Key]
    public int job_id { get; set; }

    [MaxLength(100)]
    public string job_name { get; set; }

    [MaxLength(3)]
    public string job_short { get; set; }

    public DateTime job_dt { get; set; }
    public int? job_ui { get; set; }
    public Boolean job_st { get; set; }
}
#endregion

#region EndReasons
public class lab_endreasons
{
    [Key]
    public int ereason_id { get; set; }

    [MaxLength(100)]
    public string ereason_name { get; set; }

    [MaxLength(3)]
    public string ereason_short { get; set; }

    public DateTime ereason_dt { get; set; }
    public int? ereason_ui { get; set; }
    public Boolean ereason_st { get; set; }
}
#endregion

#region Roles
public class lab_roles
{
    [Key]
    public int rol_id { get; set; }

    [MaxLength(100)]
    public string rol_name { get; set; }

    [MaxLength(3)]
    public string rol_short { get; set; }

    public DateTime rol_dt { get; set; }
    public int? rol_ui { get; set; }
    public Boolean rol_st { get; set; }
}
#endregion

#region Menus
public class lab_menus
{
    [Key]
    public int menu_id { get; set; }

    [MaxLength(100)]
    public string? menu_name { get; set; }
    [MaxLength(100)]
    public string? menu_menu { get; set; }

    /// <summary>
    /// menu_parent and menu_order are required ints with no relationship configured, so a menu row
    /// always stores a number in each.
    /// </summary>
    public int menu_parent { get; set; }
    public int menu_order { get; set; }
    public bool menu_ismenu { get; set; }

    public DateTime menu_dt { get; set; }
    public int? menu_ui { get; set; }
    public Boolean menu_st { get; set; }
}
#endregion

#region Rol_Menus
/// <summary>
/// Role-to-menu assignment with its own surrogate key; no unique index covers rm_menu_id and
/// rm_rol_id together, so the same pair can be saved more than once.
/// </summary>
public class lab_roles_menus
{
    [Key]
    public int rm_id { get; set; }

    public int rm_menu_id { get; set; }
    public int rm_rol_id { get; set; }


    /// <summary>
    /// Unlike most tables, the trailing columns use the rm_menu_ prefix and there is no Boolean
    /// column.
    /// </summary>
    public DateTime rm_menu_dt { get; set; }
    public int? rm_menu_ui { get; set; }
}
#endregion

#region Password's History
/// <summary>
/// Holds only ids and a DateTime for each entry; no password text or hash column is defined here.
/// </summary>
public class lab_password_h
{
    [Key]
    public int pass_id { get; set; }

    public int pass_user_id { get; set; }
    public DateTime pass_dt { get; set; }
    public int? pass_ui { get; set; }
}
#endregion
