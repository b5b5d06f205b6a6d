using System;
using laboratorieService;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Pomelo.EntityFrameworkCore.MySql.Infrastructure;

#nullable disable

namespace laboratorieService.Migrations
{
    [DbContext(typeof(dataBaseClase))]
    [Migration("20251014194749_laboratories6")]
    partial class laboratories6
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // 64 is the MySQL identifier length limit, so table, key and index names generated
            // from this model must fit in 64 characters.
            modelBuilder
                .HasAnnotation("ProductVersion", "9.0.5")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            // Makes integer keys configured with ValueGeneratedOnAdd become AUTO_INCREMENT columns
            // in MySQL.
            MySqlModelBuilderExtensions.AutoIncrementColumns(modelBuilder);

            // This snapshot is the model that the next migration is diffed against. If it
            // disagrees with the entity classes, the next migration will contain spurious or
            // missing changes.
            modelBuilder.Entity("laboratorieService.lab_cities", b =>
                {
                    b.Property<int>("city_id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // The identity setting is repeated here per key; removing it would make the
                    // next migration alter the column to drop AUTO_INCREMENT.
                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("city_id"));

                    b.Property<DateTime>("city_dt")
                        .HasColumnType("datetime(6)");

                    // IsRequired maps to NOT NULL, and HasMaxLength(100) matches varchar(100), so
                    // longer values fail or are truncated depending on the server SQL mode.
                    b.Property<string>("city_name")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    // Short codes hold at most 3 characters; for example, a 4-character code does
                    // not fit varchar(3).
                    b.Property<string>("city_short")
                        .IsRequired()
                        .HasMaxLength(3)
                        .HasColumnType("varchar(3)");

                    // bool is stored as tinyint(1), so the column holds 0 or 1 for false or true.
                    b.Property<bool>("city_st")
                        .HasColumnType("tinyint(1)");

                    // Plain int column with no foreign key configured in this model, so the
                    // database does not check that the referenced state exists.
                    b.Property<int>("city_state_id")
                        .HasColumnType("int");

                    // Nullable int, so a row may have no value here; every *_ui column follows the
                    // same rule.
                    b.Property<int?>("city_ui")
                        .HasColumnType("int");

                    b.HasKey("city_id");

                    // Table names are case sensitive on MySQL servers with case-sensitive table
                    // names, so "Lab_Cities" and "lab_Settings" must keep their exact casing.
                    b.ToTable("Lab_Cities");
                });

            modelBuilder.Entity("laboratorieService.lab_colonies", b =>
                {
                    b.Property<int>("colony_id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("colony_id"));

                    // References a city by id without a configured relationship; deleting a city
                    // leaves colonies pointing at a missing id.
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

                    b.ToTable("Lab_Colonies");
                });

            modelBuilder.Entity("laboratorieService.lab_companies", b =>
                {
                    b.Property<int>("company_id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("company_id"));

                    b.Property<DateTime>("company_dt")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("company_name")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("company_short")
                        .IsRequired()
                        .HasMaxLength(3)
                        .HasColumnType("varchar(3)");

                    b.Property<bool>("company_st")
                        .HasColumnType("tinyint(1)");

                    // Companies link to a street id only; no cascade or constraint is declared
                    // here.
                    b.Property<int>("company_street_id")
                        .HasColumnType("int");

                    b.Property<int?>("company_ui")
                        .HasColumnType("int");

                    b.HasKey("company_id");

                    b.ToTable("Lab_Companies");
                });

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

            modelBuilder.Entity("laboratorieService.lab_employees", b =>
                {
                    b.Property<int>("emp_id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("emp_id"));

                    // Company and job ids are non-nullable, so every employee row needs both
                    // values, while emp_ereason_id below may be null.
                    b.Property<int>("emp_company_id")
                        .HasColumnType("int");

                    // No IsRequired, so this string column is nullable, unlike the required name
                    // and id columns.
                    b.Property<string>("emp_cp")
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)");

                    b.Property<string>("emp_curp")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<DateTime>("emp_date")
                        .HasColumnType("datetime(6)");

                    b.Property<DateTime>("emp_datebo")
                        .HasColumnType("datetime(6)");

                    // Nullable end date; null is the only way this model represents a missing end
                    // date.
                    b.Property<DateTime?>("emp_dateend")
                        .HasColumnType("datetime(6)");

                    b.Property<DateTime>("emp_dt")
                        .HasColumnType("datetime(6)");

                    b.Property<int?>("emp_ereason_id")
                        .HasColumnType("int");

                    // Salaries are stored as double, so values are binary floating point and
                    // amounts such as 0.1 are not stored exactly.
                    b.Property<double>("emp_fsalary")
                        .HasColumnType("double");

                    b.Property<int>("emp_job_id")
                        .HasColumnType("int");

                    b.Property<string>("emp_lname")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    // Nullable, so a row may hold no value here, unlike emp_salary and
                    // emp_fsalary.
                    b.Property<double?>("emp_lsalary")
                        .HasColumnType("double");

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

                    b.Property<string>("emp_noint")
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)");

                    b.Property<string>("emp_nss")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    // longblob accepts binary data up to 4 GB, so picture size is not limited by
                    // the schema.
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

                    b.Property<int>("emp_street_id")
                        .HasColumnType("int");

                    b.Property<int?>("emp_ui")
                        .HasColumnType("int");

                    b.HasKey("emp_id");

                    b.ToTable("Lab_Employees");
                });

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

                    b.Property<string>("ereason_short")
                        .IsRequired()
                        .HasMaxLength(3)
                        .HasColumnType("varchar(3)");

                    b.Property<bool>("ereason_st")
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("ereason_ui")
                        .HasColumnType("int");

                    b.HasKey("ereason_id");

                    b.ToTable("Lab_EndReasons");
                });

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

                    b.Property<bool>("job_st")
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("job_ui")
                        .HasColumnType("int");

                    // The property name is spelled joby_short; renaming it would make the next
                    // migration rename or recreate the column.
                    b.Property<string>("joby_short")
                        .IsRequired()
                        .HasMaxLength(3)
                        .HasColumnType("varchar(3)");

                    b.HasKey("job_id");

                    b.ToTable("Lab_Jobs");
                });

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

                    b.HasKey("rol_id");

                    b.ToTable("Lab_Roles");
                });

            // Mirrors the table created by laboratories6; the snapshot and the migration must
            // agree on names, types and nullability.
            modelBuilder.Entity("laboratorieService.lab_settings", b =>
                {
                    b.Property<int>("setting_id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("setting_id"));

                    // The name setting_backroun_color is used as written; correcting the spelling
                    // here alone would change the column the next migration targets.
                    b.Property<string>("setting_backroun_color")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<DateTime>("setting_dt")
                        .HasColumnType("datetime(6)");

                    // Rates are plain doubles with no range check at the schema level; any value,
                    // including negatives, can be stored.
                    b.Property<double>("setting_iva")
                        .HasColumnType("double");

                    b.Property<double>("setting_retencion")
                        .HasColumnType("double");

                    b.Property<bool>("setting_st")
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("setting_ui")
                        .HasColumnType("int");

                    b.HasKey("setting_id");

                    // This table name starts with lowercase "lab_", unlike the other tables, and
                    // must stay that way to match the created table.
                    b.ToTable("lab_Settings");
                });

            modelBuilder.Entity("laboratorieService.lab_states", b =>
                {
                    b.Property<int>("state_id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("state_id"));

                    // Links a state to a country by id only, which gives the address chain
                    // country, state, city, colony, street.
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

                    b.HasKey("state_id");

                    b.ToTable("Lab_States");
                });

            modelBuilder.Entity("laboratorieService.lab_streets", b =>
                {
                    b.Property<int>("street_id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("street_id"));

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

                    b.HasKey("street_id");

                    b.ToTable("Lab_Streets");
                });

            modelBuilder.Entity("laboratorieService.lab_users", b =>
                {
                    b.Property<int>("usr_id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("usr_id"));

                    b.Property<DateTime>("usr_dt")
                        .HasColumnType("datetime(6)");

                    // Nullable employee id, so a user may exist with no employee linked.
                    b.Property<int?>("usr_emp_id")
                        .HasColumnType("int");

                    b.Property<string>("usr_name")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<byte[]>("usr_pic")
                        .HasColumnType("longblob");

                    // Column limited to 100 characters, so any value written here must fit in
                    // varchar(100).
                    b.Property<string>("usr_psw")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    // usr_role is a required int with no declared relationship to Lab_Roles.
                    b.Property<int>("usr_role")
                        .HasColumnType("int");

                    b.Property<bool>("usr_st")
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("usr_ui")
                        .HasColumnType("int");

                    b.HasKey("usr_id");

                    b.ToTable("Lab_Users");
                });

            modelBuilder.Entity("laboratorieService.lab_views", b =>
                {
                    b.Property<int>("view_id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("view_id"));

                    // longtext has no length limit in the model and is required, so it cannot be
                    // null.
                    b.Property<string>("view_content")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<DateTime>("view_dt")
                        .HasColumnType("datetime(6)");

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

                    b.HasKey("view_id");

                    b.ToTable("Lab_Views");
                });
#pragma warning restore 612, 618
        }
    }
}
