/*
 * Renames one column of the Lab_Users table in the database schema and describes the full shape of
 * the model once that rename is in place. Up renames usr_role to usr_role_id and Down renames it
 * back, so the two always have to mirror each other for a rollback to restore the earlier schema.
 * BuildTargetModel does not change the database. It records each entity's properties, column
 * types, keys and table names as they stand after Up, and migration tooling compares that recorded
 * model with the current one. The MySQL-specific calls come from the Pomelo provider and set
 * auto-increment keys and MySQL column types.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata;
using Pomelo.EntityFrameworkCore.MySql.Metadata;

#nullable disable

namespace laboratorieService.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(dataBaseClase))]
    [Migration("20251015172006_laboratories7")]
    public class laboratories7 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // A rename keeps the column's existing values and its int type in place, unlike
            // dropping the column and adding a new one. Any query or mapping that still uses the
            // old name usr_role stops working once this runs.
            migrationBuilder.RenameColumn(
                name: "usr_role",
                table: "Lab_Users",
                newName: "usr_role_id");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Reverses Up exactly: same table and the names swapped. Rolling back past this
            // migration therefore leaves Lab_Users with a usr_role column holding the same values
            // it had under usr_role_id.
            migrationBuilder.RenameColumn(
                name: "usr_role_id",
                table: "Lab_Users",
                newName: "usr_role");
        }

        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // MySQL caps identifiers at 64 characters, so this annotation tells the relational
            // layer to shorten any generated key or index name that is longer than that.
            modelBuilder
                .HasAnnotation("ProductVersion", "9.0.5")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            // Makes auto-increment the default way key values are generated for the whole model.
            // The UseMySqlIdentityColumn call on each key below then marks that specific column as
            // AUTO_INCREMENT.
            MySqlModelBuilderExtensions.AutoIncrementColumns(modelBuilder);

            // Entities are named by string rather than by CLR type. This recorded model therefore
            // stays as written even if the lab_cities class is later renamed or changed.
            modelBuilder.Entity("laboratorieService.lab_cities", b =>
                {
                    // ValueGeneratedOnAdd means the database assigns city_id when a row is
                    // inserted. The value stays 0 in memory until SaveChanges reads the generated
                    // key back.
                    b.Property<int>("city_id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // Marks the key as an AUTO_INCREMENT column. For example, after rows 1 and 2,
                    // the next insert gets 3 without the code supplying it.
                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("city_id"));

                    // datetime(6) keeps microsecond precision, so a value like 12:00:00.123456
                    // survives a round trip instead of being cut to whole seconds.
                    b.Property<DateTime>("city_dt")
                        .HasColumnType("datetime(6)");

                    // IsRequired makes the column NOT NULL. HasMaxLength(100) must agree with
                    // varchar(100), or the next model comparison sees a difference and plans a
                    // column change.
                    b.Property<string>("city_name")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    // Short codes are limited to 3 characters. A value such as "ABCD" does not fit
                    // the column.
                    b.Property<string>("city_short")
                        .IsRequired()
                        .HasMaxLength(3)
                        .HasColumnType("varchar(3)");

                    // A non-nullable bool is stored as tinyint(1), where false is 0 and true is 1.
                    // Every entity in this model has such a status column.
                    b.Property<bool>("city_st")
                        .HasColumnType("tinyint(1)");

                    // Stored only as a plain int. No relationship or foreign key is declared
                    // anywhere in this model, so the database does not check that a matching
                    // Lab_States row exists.
                    b.Property<int>("city_state_id")
                        .HasColumnType("int");

                    // The int? type makes this column nullable, unlike the int columns above. Rows
                    // can leave it empty.
                    b.Property<int?>("city_ui")
                        .HasColumnType("int");

                    // The primary key is the single city_id column. Each entity here has a
                    // one-column key that is also its auto-increment column.
                    b.HasKey("city_id");

                    // Maps the entity to the table name exactly as written. Every migration that
                    // touches this entity has to use the same name.
                    b.ToTable("Lab_Cities");
                });

            modelBuilder.Entity("laboratorieService.lab_colonies", b =>
                {
                    b.Property<int>("colony_id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("colony_id"));

                    // A plain int link to a city. As with the other *_id columns, nothing here
                    // enforces that the referenced row exists.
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

                    // Links a company to a street row only by value. Deleting a street does not
                    // cascade to companies or block the delete.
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

                    b.Property<int>("emp_company_id")
                        .HasColumnType("int");

                    // There is no IsRequired here, and nullable reference types are disabled in
                    // this file. The column is therefore nullable varchar(20).
                    b.Property<string>("emp_cp")
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)");

                    b.Property<string>("emp_curp")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    // Several non-nullable DateTime columns on the employee each need a value on
                    // insert. If none is set, the default DateTime is stored.
                    b.Property<DateTime>("emp_date")
                        .HasColumnType("datetime(6)");

                    b.Property<DateTime>("emp_datebo")
                        .HasColumnType("datetime(6)");

                    // DateTime? makes the end date nullable. An employee row can exist with no end
                    // date at all.
                    b.Property<DateTime?>("emp_dateend")
                        .HasColumnType("datetime(6)");

                    b.Property<DateTime>("emp_dt")
                        .HasColumnType("datetime(6)");

                    // Nullable int, so an employee without an end reason stores NULL rather than
                    // 0.
                    b.Property<int?>("emp_ereason_id")
                        .HasColumnType("int");

                    // Salary values are stored as MySQL double, a binary floating-point type.
                    // Amounts like 0.1 are not held exactly.
                    b.Property<double>("emp_fsalary")
                        .HasColumnType("double");

                    b.Property<int>("emp_job_id")
                        .HasColumnType("int");

                    b.Property<string>("emp_lname")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    // The double? type makes this column optional. It can be NULL while
                    // emp_fsalary and emp_salary cannot.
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

                    // longblob has no max length here. The whole image is stored in the row and is
                    // loaded whenever the entity is queried with this column.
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

                    // The column name string has to match the mapped member exactly as written.
                    // Changing it in only one place makes the next model comparison plan a column
                    // rename or a drop and add.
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

            modelBuilder.Entity("laboratorieService.lab_settings", b =>
                {
                    b.Property<int>("setting_id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("setting_id"));

                    b.Property<string>("setting_backroun_color")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<DateTime>("setting_dt")
                        .HasColumnType("datetime(6)");

                    // Both percentage-style settings are non-nullable doubles. A settings row
                    // always carries a number for each, with 0 as the default value.
                    b.Property<double>("setting_iva")
                        .HasColumnType("double");

                    b.Property<double>("setting_retencion")
                        .HasColumnType("double");

                    b.Property<bool>("setting_st")
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("setting_ui")
                        .HasColumnType("int");

                    b.HasKey("setting_id");

                    // The table name here starts with a lowercase "lab", unlike the other tables.
                    // It is taken as written, and any raw SQL must use the same name.
                    b.ToTable("lab_Settings");
                });

            modelBuilder.Entity("laboratorieService.lab_states", b =>
                {
                    b.Property<int>("state_id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("state_id"));

                    // Links a state to a country only by value. The chain street, colony, city,
                    // state, country is made of plain int columns with no constraints between
                    // them.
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

                    // A street points to its colony by a plain int. Address data for companies and
                    // employees reaches the country only by following these values in code.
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

            // The user entity's recorded shape includes the renamed column from Up. The snapshot
            // and the Up step have to agree on it, or the next migration tries to rename it again.
            modelBuilder.Entity("laboratorieService.lab_users", b =>
                {
                    b.Property<int>("usr_id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("usr_id"));

                    b.Property<DateTime>("usr_dt")
                        .HasColumnType("datetime(6)");

                    // int? lets a user row exist without any employee link. In that case the
                    // column stores NULL.
                    b.Property<int?>("usr_emp_id")
                        .HasColumnType("int");

                    b.Property<string>("usr_name")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<byte[]>("usr_pic")
                        .HasColumnType("longblob");

                    // This is a required varchar(100), so whatever value the code stores here must
                    // fit in 100 characters.
                    b.Property<string>("usr_psw")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    // This is the column that Up renamed from usr_role. It stays a non-nullable
                    // int, so each user row must carry a role value, with 0 as the default.
                    b.Property<int>("usr_role_id")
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

                    // longtext with no max length allows very large content. It is still
                    // IsRequired, so an empty string is allowed but NULL is not.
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

                    // Both view_name and view_title are required varchar(100) columns. Each view
                    // row needs both values, each within 100 characters.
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
