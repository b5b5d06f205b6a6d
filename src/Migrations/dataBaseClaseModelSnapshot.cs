/*
 * Records the database model as of the latest migration. Entity Framework Core's migration tooling
 * compares this model with the current DbContext model when a new migration is added. BuildModel
 * names each entity by a string type name and lists its columns with their MySQL types, lengths
 * and NOT NULL rules, then its primary key, any indexes and its table name. Every primary key is
 * an int that is generated on insert and mapped to a MySQL auto-increment column. A final pass
 * declares the one relationship in the model, from lab_employees to lab_users, after all entity
 * types are declared.
 */
using System;
using laboratorieService;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

namespace laboratorieService.Migrations
{
    [DbContext(typeof(dataBaseClase))]
    partial class dataBaseClaseModelSnapshot : ModelSnapshot
    {
        /// <summary>
        /// Rebuilds the model step by step on the ModelBuilder it receives, in the order the code
        /// is written here. The method issues no SQL. The tooling diffs the model built here
        /// against the live model, so a hand edit changes the next generated migration.
        /// </summary>
        protected override void BuildModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // ProductVersion records the EF Core version that wrote the snapshot. The 64 matches
            // MySQL's identifier length limit, and EF Core shortens generated key, constraint and
            // index names to fit within it.
            modelBuilder
                .HasAnnotation("ProductVersion", "9.0.5")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            // Sets the model-wide value generation strategy to MySQL auto-increment, so int keys
            // marked ValueGeneratedOnAdd become AUTO_INCREMENT columns.
            MySqlModelBuilderExtensions.AutoIncrementColumns(modelBuilder);

            // Cities table. It has an auto-increment key, a timestamp, a NOT NULL name and short
            // code, a boolean, an int reference column and a nullable int.
            modelBuilder.Entity("laboratorieService.lab_cities", b =>
                {
                    // ValueGeneratedOnAdd lets an insert leave the key at its default of 0. The
                    // database assigns the next value and EF reads it back into the entity.
                    b.Property<int>("city_id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // Marks this key as a MySQL identity column. Each entity below repeats this
                    // call for its own key.
                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("city_id"));

                    // A non-nullable DateTime gives a NOT NULL column. datetime(6) keeps six
                    // fractional digits, so microseconds survive the round trip.
                    b.Property<DateTime>("city_dt")
                        .HasColumnType("datetime(6)");

                    // IsRequired makes the column NOT NULL. HasMaxLength(100) and varchar(100)
                    // give the same 100-character limit, so a 101-character value does not fit.
                    b.Property<string>("city_name")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    // Three characters at most. A value such as a four-letter code does not fit
                    // this column.
                    b.Property<string>("city_short")
                        .IsRequired()
                        .HasMaxLength(3)
                        .HasColumnType("varchar(3)");

                    // A bool is stored as tinyint(1), which holds 0 or 1 in MySQL.
                    b.Property<bool>("city_st")
                        .HasColumnType("tinyint(1)");

                    // A plain int column with no HasOne anywhere in this model. The database keeps
                    // no foreign key or index on it, so any integer can be stored.
                    b.Property<int>("city_state_id")
                        .HasColumnType("int");

                    // int? allows NULL. A new row can leave this column empty, unlike the
                    // non-nullable ints.
                    b.Property<int?>("city_ui")
                        .HasColumnType("int");

                    // city_id is the primary key, so each value is unique and non-null.
                    b.HasKey("city_id");

                    // The table name is emitted with this exact casing.
                    b.ToTable("Lab_Cities");
                });

            // Clients table. It has the same column layout as companies, providers, subclients and
            // subcompanies below: an auto-increment key, NOT NULL varchar(20) and varchar(100)
            // text columns, an optional longblob, a boolean, a street int and a nullable int.
            modelBuilder.Entity("laboratorieService.lab_clients", b =>
                {
                    // Key generated on insert. The identity call two lines down makes it
                    // auto-increment.
                    b.Property<int>("cnt_id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("cnt_id"));

                    // Required varchar(20). Employees declare the same column shape without
                    // IsRequired.
                    b.Property<string>("cnt_cp")
                        .IsRequired()
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)");

                    b.Property<DateTime>("cnt_dt")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("cnt_legalname")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    // No IsRequired, so the column accepts NULL, and longblob has no practical
                    // size cap for typical payloads. Rows can be saved without any bytes here.
                    b.Property<byte[]>("cnt_logo")
                        .HasColumnType("longblob");

                    b.Property<string>("cnt_name")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("cnt_noext")
                        .IsRequired()
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)");

                    b.Property<string>("cnt_noint")
                        .IsRequired()
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)");

                    b.Property<string>("cnt_rfc")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<bool>("cnt_st")
                        .HasColumnType("tinyint(1)");

                    // Plain int with no declared relationship. The model does not check that a
                    // matching lab_streets row exists.
                    b.Property<int>("cnt_street_id")
                        .HasColumnType("int");

                    b.Property<int?>("cnt_ui")
                        .HasColumnType("int");

                    // cnt_id is the primary key.
                    b.HasKey("cnt_id");

                    b.ToTable("Lab_Clients");
                });

            // Colonies table. It follows the cities layout, with colony_city_id as its int
            // reference column.
            modelBuilder.Entity("laboratorieService.lab_colonies", b =>
                {
                    b.Property<int>("colony_id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("colony_id"));

                    // Not a foreign key in this model. Deleting a city row leaves colonies
                    // pointing at an id that no longer exists, and nothing stops that.
                    b.Property<int>("colony_city_id")
                        .HasColumnType("int");

                    b.Property<DateTime>("colony_dt")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("colony_name")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("colony_short")
                        .IsRequired()
                        .HasMaxLength(3)
                        .HasColumnType("varchar(3)");

                    b.Property<bool>("colony_st")
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("colony_ui")
                        .HasColumnType("int");

                    b.HasKey("colony_id");

                    // Plural table name with leading capital, matching most tables in this
                    // snapshot.
                    b.ToTable("Lab_Colonies");
                });

            // Companies table. Its columns, lengths and nullability mirror the clients entity
            // above.
            modelBuilder.Entity("laboratorieService.lab_companies", b =>
                {
                    b.Property<int>("company_id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("company_id"));

                    b.Property<string>("company_cp")
                        .IsRequired()
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)");

                    b.Property<DateTime>("company_dt")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("company_legalname")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    // Nullable longblob, like cnt_logo. A NULL here means no bytes were stored.
                    b.Property<byte[]>("company_logo")
                        .HasColumnType("longblob");

                    b.Property<string>("company_name")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("company_noext")
                        .IsRequired()
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)");

                    b.Property<string>("company_noint")
                        .IsRequired()
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)");

                    b.Property<string>("company_rfc")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<bool>("company_st")
                        .HasColumnType("tinyint(1)");

                    // Plain int, not mapped as a relationship.
                    b.Property<int>("company_street_id")
                        .HasColumnType("int");

                    b.Property<int?>("company_ui")
                        .HasColumnType("int");

                    // company_id is the primary key.
                    b.HasKey("company_id");

                    b.ToTable("Lab_Companies");
                });

            // Countries table. It uses the same shape as cities and colonies but has no reference
            // column to another table.
            modelBuilder.Entity("laboratorieService.lab_countries", b =>
                {
                    b.Property<int>("country_id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("country_id"));

                    b.Property<DateTime>("country_dt")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("country_name")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    // varchar(3) limit, the same as the other short-code columns.
                    b.Property<string>("country_short")
                        .IsRequired()
                        .HasMaxLength(3)
                        .HasColumnType("varchar(3)");

                    b.Property<bool>("country_st")
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("country_ui")
                        .HasColumnType("int");

                    b.HasKey("country_id");

                    b.ToTable("Lab_Countries");
                });

            // Employees table, the widest entity here. It is one of two entities with indexes, and
            // the only one holding a mapped foreign key (emp_ui, wired up at the end of
            // BuildModel).
            modelBuilder.Entity("laboratorieService.lab_employees", b =>
                {
                    b.Property<int>("emp_id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("emp_id"));

                    // Plain int with no relationship to lab_companies declared.
                    b.Property<int>("emp_company_id")
                        .HasColumnType("int");

                    // No IsRequired, so this column is nullable. The same-named shape is NOT NULL
                    // in clients, companies, providers, subclients and subcompanies.
                    b.Property<string>("emp_cp")
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)");

                    // Required and covered by a unique index further down.
                    b.Property<string>("emp_curp")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    // emp_date and emp_datebo are NOT NULL datetime(6). Every employee row must
                    // carry both values.
                    b.Property<DateTime>("emp_date")
                        .HasColumnType("datetime(6)");

                    b.Property<DateTime>("emp_datebo")
                        .HasColumnType("datetime(6)");

                    // DateTime? gives a nullable datetime(6). Rows can leave it NULL while
                    // emp_date and emp_datebo stay required.
                    b.Property<DateTime?>("emp_dateend")
                        .HasColumnType("datetime(6)");

                    b.Property<DateTime>("emp_dt")
                        .HasColumnType("datetime(6)");

                    // Nullable int with no relationship declared, so a NULL or any integer is
                    // accepted.
                    b.Property<int?>("emp_ereason_id")
                        .HasColumnType("int");

                    // A CLR double maps to MySQL double, a binary floating-point type. A value
                    // like 0.1 is stored approximately, not as an exact decimal.
                    b.Property<double>("emp_fsalary")
                        .HasColumnType("double");

                    b.Property<int>("emp_job_id")
                        .HasColumnType("int");

                    b.Property<string>("emp_lname")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    // double? makes this column nullable, unlike emp_fsalary and emp_salary.
                    b.Property<double?>("emp_lsalary")
                        .HasColumnType("double");

                    // Nullable varchar(100). emp_name, emp_lname and emp_sname are all IsRequired.
                    b.Property<string>("emp_mname")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("emp_name")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("emp_noext")
                        .IsRequired()
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)");

                    // Nullable, while emp_noext on the previous property is NOT NULL.
                    b.Property<string>("emp_noint")
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)");

                    // Required and unique through the index below.
                    b.Property<string>("emp_nss")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    // Nullable longblob.
                    b.Property<byte[]>("emp_pic")
                        .HasColumnType("longblob");

                    b.Property<double>("emp_salary")
                        .HasColumnType("double");

                    b.Property<string>("emp_sname")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<bool>("emp_st")
                        .HasColumnType("tinyint(1)");

                    // Plain int, not mapped as a relationship.
                    b.Property<int>("emp_street_id")
                        .HasColumnType("int");

                    // Nullable int. It is the foreign key column of the employee-to-user
                    // relationship declared near the end of this method.
                    b.Property<int?>("emp_ui")
                        .HasColumnType("int");

                    // emp_id is the primary key.
                    b.HasKey("emp_id");

                    // Unique index. A second row with an emp_curp value that already exists is
                    // rejected by the database with a duplicate-key error.
                    b.HasIndex("emp_curp")
                        .IsUnique();

                    // Unique index. Two employees cannot share an emp_nss value.
                    b.HasIndex("emp_nss")
                        .IsUnique();

                    // Non-unique index backing the emp_ui foreign key. Many employees may hold the
                    // same emp_ui, and rows with NULL are allowed.
                    b.HasIndex("emp_ui");

                    // The null second argument means no schema is set, so the table goes to the
                    // connection's default database. The name is all lowercase, unlike most tables
                    // here.
                    b.ToTable("lab_employees", (string)null);
                });

            // End-reasons table, with the same shape as jobs and roles: auto-increment key,
            // timestamp, required name and short code, boolean and nullable int.
            modelBuilder.Entity("laboratorieService.lab_endreasons", b =>
                {
                    b.Property<int>("ereason_id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("ereason_id"));

                    b.Property<DateTime>("ereason_dt")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("ereason_name")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    // Three-character limit.
                    b.Property<string>("ereason_short")
                        .IsRequired()
                        .HasMaxLength(3)
                        .HasColumnType("varchar(3)");

                    b.Property<bool>("ereason_st")
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("ereason_ui")
                        .HasColumnType("int");

                    b.HasKey("ereason_id");

                    // Table name as written, with mixed casing.
                    b.ToTable("Lab_EndReasons");
                });

            // Jobs table, with the same column layout as end reasons.
            modelBuilder.Entity("laboratorieService.lab_jobs", b =>
                {
                    b.Property<int>("job_id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("job_id"));

                    b.Property<DateTime>("job_dt")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("job_name")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("job_short")
                        .IsRequired()
                        .HasMaxLength(3)
                        .HasColumnType("varchar(3)");

                    b.Property<bool>("job_st")
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("job_ui")
                        .HasColumnType("int");

                    // job_id is the primary key.
                    b.HasKey("job_id");

                    b.ToTable("Lab_Jobs");
                });

            // Menus table. Besides the common columns it holds an ismenu flag, two required text
            // columns, an order int and a parent int.
            modelBuilder.Entity("laboratorieService.lab_menus", b =>
                {
                    b.Property<int>("menu_id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("menu_id"));

                    b.Property<DateTime>("menu_dt")
                        .HasColumnType("datetime(6)");

                    // Non-nullable bool in tinyint(1).
                    b.Property<bool>("menu_ismenu")
                        .HasColumnType("tinyint(1)");

                    // Required varchar(100), alongside menu_name.
                    b.Property<string>("menu_menu")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("menu_name")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    // NOT NULL int. No index or uniqueness is declared, so two menus can hold the
                    // same value.
                    b.Property<int>("menu_order")
                        .HasColumnType("int");

                    // NOT NULL int that points at no declared relationship. The model has no
                    // self-referencing link from menus to menus, so the database does not check
                    // the value.
                    b.Property<int>("menu_parent")
                        .HasColumnType("int");

                    b.Property<bool>("menu_st")
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("menu_ui")
                        .HasColumnType("int");

                    // menu_id is the primary key.
                    b.HasKey("menu_id");

                    b.ToTable("Lab_Menus");
                });

            // Password-history table. The columns declared here are only the key, a timestamp, a
            // nullable int and a user id int.
            modelBuilder.Entity("laboratorieService.lab_password_h", b =>
                {
                    b.Property<int>("pass_id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("pass_id"));

                    b.Property<DateTime>("pass_dt")
                        .HasColumnType("datetime(6)");

                    b.Property<int?>("pass_ui")
                        .HasColumnType("int");

                    // Plain NOT NULL int with no mapped relationship to lab_users. Rows can
                    // reference a usr_id that does not exist.
                    b.Property<int>("pass_user_id")
                        .HasColumnType("int");

                    // pass_id is the primary key.
                    b.HasKey("pass_id");

                    b.ToTable("Lab_Password_H");
                });

            // Providers table. It mirrors clients and companies, plus an extra nullable int,
            // prov_prov_id.
            modelBuilder.Entity("laboratorieService.lab_providers", b =>
                {
                    b.Property<int>("prov_id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("prov_id"));

                    b.Property<string>("prov_cp")
                        .IsRequired()
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)");

                    b.Property<DateTime>("prov_dt")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("prov_legalname")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    // Nullable longblob.
                    b.Property<byte[]>("prov_logo")
                        .HasColumnType("longblob");

                    b.Property<string>("prov_name")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("prov_noext")
                        .IsRequired()
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)");

                    b.Property<string>("prov_noint")
                        .IsRequired()
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)");

                    // Nullable int with no relationship declared. NULL and any integer are both
                    // accepted.
                    b.Property<int?>("prov_prov_id")
                        .HasColumnType("int");

                    b.Property<string>("prov_rfc")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<bool>("prov_st")
                        .HasColumnType("tinyint(1)");

                    // Plain int with no foreign key.
                    b.Property<int>("prov_street_id")
                        .HasColumnType("int");

                    b.Property<int?>("prov_ui")
                        .HasColumnType("int");

                    // prov_id is the primary key.
                    b.HasKey("prov_id");

                    b.ToTable("Lab_Providers");
                });

            // Roles table, with the same layout as jobs and end reasons.
            modelBuilder.Entity("laboratorieService.lab_roles", b =>
                {
                    b.Property<int>("rol_id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("rol_id"));

                    b.Property<DateTime>("rol_dt")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("rol_name")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("rol_short")
                        .IsRequired()
                        .HasMaxLength(3)
                        .HasColumnType("varchar(3)");

                    b.Property<bool>("rol_st")
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("rol_ui")
                        .HasColumnType("int");

                    // rol_id is the primary key.
                    b.HasKey("rol_id");

                    b.ToTable("Lab_Roles");
                });

            // Links roles to menus through its own auto-increment key rm_id instead of a composite
            // key.
            modelBuilder.Entity("laboratorieService.lab_roles_menus", b =>
                {
                    b.Property<int>("rm_id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("rm_id"));

                    // NOT NULL datetime(6). Unlike the other tables, the timestamp and nullable
                    // int here carry a menu prefix.
                    b.Property<DateTime>("rm_menu_dt")
                        .HasColumnType("datetime(6)");

                    // Plain int referencing a menu id with no mapped relationship.
                    b.Property<int>("rm_menu_id")
                        .HasColumnType("int");

                    b.Property<int?>("rm_menu_ui")
                        .HasColumnType("int");

                    // Plain int referencing a role id. No unique index covers the pair with
                    // rm_menu_id, so the same role and menu pair can be stored twice under
                    // different rm_id values.
                    b.Property<int>("rm_rol_id")
                        .HasColumnType("int");

                    // rm_id is the primary key.
                    b.HasKey("rm_id");

                    b.ToTable("Lab_Roles_Menus");
                });

            // Settings table. It holds a required text column, two doubles, a boolean and a
            // nullable int.
            modelBuilder.Entity("laboratorieService.lab_settings", b =>
                {
                    b.Property<int>("setting_id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("setting_id"));

                    // Required varchar(100).
                    b.Property<string>("setting_backroun_color")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<DateTime>("setting_dt")
                        .HasColumnType("datetime(6)");

                    // NOT NULL double, so approximate binary floating point like the salary
                    // columns.
                    b.Property<double>("setting_iva")
                        .HasColumnType("double");

                    // NOT NULL double.
                    b.Property<double>("setting_retencion")
                        .HasColumnType("double");

                    b.Property<bool>("setting_st")
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("setting_ui")
                        .HasColumnType("int");

                    b.HasKey("setting_id");

                    // Table name with a lowercase first letter and capital S, written exactly as
                    // here.
                    b.ToTable("lab_Settings");
                });

            // States table. It follows the cities layout, with state_country_id as its reference
            // column.
            modelBuilder.Entity("laboratorieService.lab_states", b =>
                {
                    b.Property<int>("state_id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("state_id"));

                    // Plain int with no relationship to lab_countries declared.
                    b.Property<int>("state_country_id")
                        .HasColumnType("int");

                    b.Property<DateTime>("state_dt")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("state_name")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("state_short")
                        .IsRequired()
                        .HasMaxLength(3)
                        .HasColumnType("varchar(3)");

                    b.Property<bool>("state_st")
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("state_ui")
                        .HasColumnType("int");

                    // state_id is the primary key.
                    b.HasKey("state_id");

                    b.ToTable("Lab_States");
                });

            // Streets table, following the same layout with street_colony_id as its reference
            // column.
            modelBuilder.Entity("laboratorieService.lab_streets", b =>
                {
                    b.Property<int>("street_id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("street_id"));

                    // Plain int, not mapped as a foreign key to colonies.
                    b.Property<int>("street_colony_id")
                        .HasColumnType("int");

                    b.Property<DateTime>("street_dt")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("street_name")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("street_short")
                        .IsRequired()
                        .HasMaxLength(3)
                        .HasColumnType("varchar(3)");

                    b.Property<bool>("street_st")
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("street_ui")
                        .HasColumnType("int");

                    // street_id is the primary key.
                    b.HasKey("street_id");

                    b.ToTable("Lab_Streets");
                });

            // Subclients table. It has the clients layout plus subclient_cnt_id.
            modelBuilder.Entity("laboratorieService.lab_subclients", b =>
                {
                    b.Property<int>("subclient_id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("subclient_id"));

                    // Plain NOT NULL int. It is not tied to lab_clients by any declared
                    // relationship, so the database accepts any integer.
                    b.Property<int>("subclient_cnt_id")
                        .HasColumnType("int");

                    b.Property<string>("subclient_cp")
                        .IsRequired()
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)");

                    b.Property<DateTime>("subclient_dt")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("subclient_legalname")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    // Nullable longblob.
                    b.Property<byte[]>("subclient_logo")
                        .HasColumnType("longblob");

                    b.Property<string>("subclient_name")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("subclient_noext")
                        .IsRequired()
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)");

                    b.Property<string>("subclient_noint")
                        .IsRequired()
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)");

                    b.Property<string>("subclient_rfc")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<bool>("subclient_st")
                        .HasColumnType("tinyint(1)");

                    // Plain int with no foreign key.
                    b.Property<int>("subclient_street_id")
                        .HasColumnType("int");

                    b.Property<int?>("subclient_ui")
                        .HasColumnType("int");

                    // subclient_id is the primary key.
                    b.HasKey("subclient_id");

                    b.ToTable("Lab_Subclients");
                });

            // Subcompanies table. Every column carries the sede prefix, and the layout matches
            // companies plus sede_company_id.
            modelBuilder.Entity("laboratorieService.lab_subcompanies", b =>
                {
                    // The key column is named sede_id, not after the entity name.
                    b.Property<int>("sede_id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("sede_id"));

                    // Plain int with no declared relationship to lab_companies.
                    b.Property<int>("sede_company_id")
                        .HasColumnType("int");

                    b.Property<string>("sede_cp")
                        .IsRequired()
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)");

                    b.Property<DateTime>("sede_dt")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("sede_legalname")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    // Nullable longblob.
                    b.Property<byte[]>("sede_logo")
                        .HasColumnType("longblob");

                    b.Property<string>("sede_name")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("sede_noext")
                        .IsRequired()
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)");

                    b.Property<string>("sede_noint")
                        .IsRequired()
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)");

                    b.Property<string>("sede_rfc")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<bool>("sede_st")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("sede_street_id")
                        .HasColumnType("int");

                    b.Property<int?>("sede_ui")
                        .HasColumnType("int");

                    // sede_id is the primary key.
                    b.HasKey("sede_id");

                    b.ToTable("Lab_Subcompanies");
                });

            // Users table. It is the principal side of the one relationship in this model and has
            // a unique index on usr_name.
            modelBuilder.Entity("laboratorieService.lab_users", b =>
                {
                    b.Property<int>("usr_id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("usr_id"));

                    b.Property<DateTime>("usr_dt")
                        .HasColumnType("datetime(6)");

                    // Nullable int with no mapping. The employee link that is mapped runs the
                    // other way, through lab_employees.emp_ui.
                    b.Property<int?>("usr_emp_id")
                        .HasColumnType("int");

                    b.Property<string>("usr_name")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    // Nullable longblob.
                    b.Property<byte[]>("usr_pic")
                        .HasColumnType("longblob");

                    // Required varchar(100). A value longer than 100 characters does not fit.
                    b.Property<string>("usr_psw")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    // Plain NOT NULL int with no relationship to lab_roles declared.
                    b.Property<int>("usr_role_id")
                        .HasColumnType("int");

                    b.Property<bool>("usr_st")
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("usr_ui")
                        .HasColumnType("int");

                    // usr_id is the primary key and the target of the emp_ui foreign key.
                    b.HasKey("usr_id");

                    // Unique index. Inserting a second user with a usr_name that already exists
                    // fails with a duplicate-key error.
                    b.HasIndex("usr_name")
                        .IsUnique();

                    // Null schema and an all-lowercase name, the same as lab_employees.
                    b.ToTable("lab_users", (string)null);
                });

            // Views table. Its view_content column is longtext with no HasMaxLength.
            modelBuilder.Entity("laboratorieService.lab_views", b =>
                {
                    b.Property<int>("view_id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("view_id"));

                    // longtext with no length limit in the model. It is still NOT NULL, so an
                    // empty string is allowed but NULL is not.
                    b.Property<string>("view_content")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<DateTime>("view_dt")
                        .HasColumnType("datetime(6)");

                    // Required varchar(100), like view_title.
                    b.Property<string>("view_name")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<bool>("view_st")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("view_title")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<int?>("view_ui")
                        .HasColumnType("int");

                    // view_id is the primary key.
                    b.HasKey("view_id");

                    b.ToTable("Lab_Views");
                });

            // Calling Entity again with the same name returns the builder for the existing
            // lab_employees entity. This pass adds the relationship only after both lab_employees
            // and lab_users are fully declared.
            modelBuilder.Entity("laboratorieService.lab_employees", b =>
                {
                    // Each employee references at most one user, and one user has many employees.
                    // emp_ui is int?, so the link is optional and an employee with NULL emp_ui has
                    // no user. The foreign key targets the primary key, so emp_ui = 5 links to the
                    // lab_users row whose usr_id is 5.
                    b.HasOne("laboratorieService.lab_users", "Lab_Users")
                        .WithMany("Lab_Employees")
                        .HasForeignKey("emp_ui");

                    // Names the reference navigation on the employee side that this relationship
                    // fills.
                    b.Navigation("Lab_Users");
                });

            // Reopens lab_users only to register the inverse navigation of the relationship above.
            modelBuilder.Entity("laboratorieService.lab_users", b =>
                {
                    // Collection navigation on the user side. It holds every employee whose emp_ui
                    // equals this user's usr_id.
                    b.Navigation("Lab_Employees");
                });
#pragma warning restore 612, 618
        }
    }
}
