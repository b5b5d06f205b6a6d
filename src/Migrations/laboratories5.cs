/*
 * Defines one EF Core schema step for MySQL. Up and Down create and drop the same set of tables,
 * and BuildTargetModel describes the whole model as it stands once the step is applied. That model
 * has twelve entities: the ten tables handled here, plus Lab_Users and Lab_Views, which Up and
 * Down never touch. The tables are tied together only through plain int columns such as
 * state_country_id, city_state_id, emp_company_id and emp_job_id. Neither half declares foreign
 * keys or indexes, so the database checks no links between rows.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace laboratorieService.Migrations
{
    public partial class laboratories5 : Migration
    {
        /// <summary>
        /// Creates the ten catalog and staff tables that Down drops, with the columns that
        /// BuildTargetModel records for them.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Every table in Up follows one pattern. It has an auto-increment int key, typed
            // payload columns, then a datetime(6) column, a nullable int and a tinyint(1) flag,
            // all with the same prefix. Here city_state_id is an ordinary non-null int with no
            // constraint, so MySQL accepts any integer in it, including values that match no
            // Lab_States row.
            migrationBuilder.CreateTable(
                name: "Lab_Cities",
                columns: table => new
                {
                    city_id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    city_state_id = table.Column<int>(type: "int", nullable: false),
                    city_name = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    city_short = table.Column<string>(type: "varchar(3)", maxLength: 3, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    city_dt = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    city_ui = table.Column<int>(type: "int", nullable: true),
                    city_st = table.Column<bool>(type: "tinyint(1)", nullable: false)
                },
                constraints: table =>
                {
                    // MySQL requires an AUTO_INCREMENT column to be indexed. Declaring city_id as
                    // the primary key gives it that index, so removing or moving this key while
                    // the identity annotation stays would make the CREATE TABLE fail.
                    table.PrimaryKey("PK_Lab_Cities", x => x.city_id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Same shape as Lab_Cities, with colony_city_id as the unconstrained int that rows use
            // to name a Lab_Cities id. The varchar(3) column holds at most three characters, for
            // example "ABC". Four characters would not fit.
            migrationBuilder.CreateTable(
                name: "Lab_Colonies",
                columns: table => new
                {
                    colony_id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    colony_city_id = table.Column<int>(type: "int", nullable: false),
                    colony_name = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    colony_short = table.Column<string>(type: "varchar(3)", maxLength: 3, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    colony_dt = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    colony_ui = table.Column<int>(type: "int", nullable: true),
                    colony_st = table.Column<bool>(type: "tinyint(1)", nullable: false)
                },
                constraints: table =>
                {
                    // The key name PK_Lab_Colonies follows the PK_<table> pattern used by every
                    // table here.
                    table.PrimaryKey("PK_Lab_Colonies", x => x.colony_id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Lab_Companies has no parent column of its own besides company_street_id. Like the
            // others, that column is a non-null int, so a company row must carry some integer
            // there even when it has no real street.
            migrationBuilder.CreateTable(
                name: "Lab_Companies",
                columns: table => new
                {
                    company_id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    company_name = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    company_short = table.Column<string>(type: "varchar(3)", maxLength: 3, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    company_street_id = table.Column<int>(type: "int", nullable: false),
                    company_dt = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    company_ui = table.Column<int>(type: "int", nullable: true),
                    company_st = table.Column<bool>(type: "tinyint(1)", nullable: false)
                },
                constraints: table =>
                {
                    // The trailing utf8mb4 annotation sets the table's default character set, and
                    // each string column repeats it. varchar lengths count characters, not bytes,
                    // so varchar(100) holds 100 characters even when each one takes four bytes.
                    table.PrimaryKey("PK_Lab_Companies", x => x.company_id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Lab_Countries is the only place table without an int column naming another table's
            // id. Everything else in the place chain refers, directly or through others, back to
            // it.
            migrationBuilder.CreateTable(
                name: "Lab_Countries",
                columns: table => new
                {
                    country_id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    country_name = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    country_short = table.Column<string>(type: "varchar(3)", maxLength: 3, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    country_dt = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    country_ui = table.Column<int>(type: "int", nullable: true),
                    country_st = table.Column<bool>(type: "tinyint(1)", nullable: false)
                },
                constraints: table =>
                {
                    // Country rows get their ids from AUTO_INCREMENT. An insert into an empty
                    // table gets country_id 1 unless the statement supplies a value.
                    table.PrimaryKey("PK_Lab_Countries", x => x.country_id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Lab_Employees is the widest table. Seven columns are nullable and may be left empty
            // on insert: emp_mname, emp_pic, emp_noint, emp_cp, emp_dateend, emp_lsalary and
            // emp_ereason_id. All the others must have a value. The three salary columns are MySQL
            // double, a binary floating type, so an amount like 0.1 is stored as the nearest
            // binary value, not exactly.
            migrationBuilder.CreateTable(
                name: "Lab_Employees",
                columns: table => new
                {
                    emp_id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    emp_name = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    emp_mname = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    emp_lname = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    emp_sname = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    emp_datebo = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    emp_curp = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    emp_nss = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    emp_pic = table.Column<byte[]>(type: "longblob", nullable: true),
                    emp_street_id = table.Column<int>(type: "int", nullable: false),
                    emp_noext = table.Column<string>(type: "varchar(20)", maxLength: 20, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    emp_noint = table.Column<string>(type: "varchar(20)", maxLength: 20, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    emp_cp = table.Column<string>(type: "varchar(20)", maxLength: 20, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    emp_date = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    emp_fsalary = table.Column<double>(type: "double", nullable: false),
                    emp_salary = table.Column<double>(type: "double", nullable: false),
                    emp_company_id = table.Column<int>(type: "int", nullable: false),
                    emp_job_id = table.Column<int>(type: "int", nullable: false),
                    emp_dateend = table.Column<DateTime>(type: "datetime(6)", nullable: true),
                    emp_lsalary = table.Column<double>(type: "double", nullable: true),
                    emp_ereason_id = table.Column<int>(type: "int", nullable: true),
                    emp_dt = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    emp_ui = table.Column<int>(type: "int", nullable: true),
                    emp_st = table.Column<bool>(type: "tinyint(1)", nullable: false)
                },
                constraints: table =>
                {
                    // As with every table here, the primary key is the only index Up creates on
                    // Lab_Employees. Lookups by emp_company_id, emp_job_id or emp_street_id have
                    // no supporting index from this step.
                    table.PrimaryKey("PK_Lab_Employees", x => x.emp_id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Lab_EndReasons has the same six-column catalog shape as Lab_Jobs and Lab_Roles: key,
            // name, three-character short code, datetime, nullable int and flag.
            migrationBuilder.CreateTable(
                name: "Lab_EndReasons",
                columns: table => new
                {
                    ereason_id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ereason_name = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    ereason_short = table.Column<string>(type: "varchar(3)", maxLength: 3, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    ereason_dt = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    ereason_ui = table.Column<int>(type: "int", nullable: true),
                    ereason_st = table.Column<bool>(type: "tinyint(1)", nullable: false)
                },
                constraints: table =>
                {
                    // ereason_id is the value that the nullable Lab_Employees.emp_ereason_id
                    // column is named after. Nothing enforces that link in the database.
                    table.PrimaryKey("PK_Lab_EndReasons", x => x.ereason_id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // In this table the short-code column is named joby_short, not job_ short. Up and
            // BuildTargetModel both use that exact spelling, so any mapping or raw SQL must use it
            // too.
            migrationBuilder.CreateTable(
                name: "Lab_Jobs",
                columns: table => new
                {
                    job_id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    job_name = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    joby_short = table.Column<string>(type: "varchar(3)", maxLength: 3, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    job_dt = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    job_ui = table.Column<int>(type: "int", nullable: true),
                    job_st = table.Column<bool>(type: "tinyint(1)", nullable: false)
                },
                constraints: table =>
                {
                    // The primary key gives job_id its required AUTO_INCREMENT index.
                    table.PrimaryKey("PK_Lab_Jobs", x => x.job_id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Lab_Roles uses the rol_ prefix on every column. Its layout matches Lab_Jobs and
            // Lab_EndReasons column for column.
            migrationBuilder.CreateTable(
                name: "Lab_Roles",
                columns: table => new
                {
                    rol_id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    rol_name = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    rol_short = table.Column<string>(type: "varchar(3)", maxLength: 3, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    rol_dt = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    rol_ui = table.Column<int>(type: "int", nullable: true),
                    rol_st = table.Column<bool>(type: "tinyint(1)", nullable: false)
                },
                constraints: table =>
                {
                    // PK_Lab_Roles is the key name recorded in MySQL. Renaming it would need a
                    // later operation that drops and recreates the key.
                    table.PrimaryKey("PK_Lab_Roles", x => x.rol_id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // state_country_id is a required int, so each state row must hold some integer there.
            // MySQL does not check it against Lab_Countries.
            migrationBuilder.CreateTable(
                name: "Lab_States",
                columns: table => new
                {
                    state_id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    state_country_id = table.Column<int>(type: "int", nullable: false),
                    state_name = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    state_short = table.Column<string>(type: "varchar(3)", maxLength: 3, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    state_dt = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    state_ui = table.Column<int>(type: "int", nullable: true),
                    state_st = table.Column<bool>(type: "tinyint(1)", nullable: false)
                },
                constraints: table =>
                {
                    // Key on state_id, the column that Lab_Cities.city_state_id is named after.
                    table.PrimaryKey("PK_Lab_States", x => x.state_id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Lab_Streets closes the place chain, with street_colony_id naming a Lab_Colonies id.
            // Both company_street_id and emp_street_id are named after street_id.
            migrationBuilder.CreateTable(
                name: "Lab_Streets",
                columns: table => new
                {
                    street_id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    street_colony_id = table.Column<int>(type: "int", nullable: false),
                    street_name = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    street_short = table.Column<string>(type: "varchar(3)", maxLength: 3, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    street_dt = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    street_ui = table.Column<int>(type: "int", nullable: true),
                    street_st = table.Column<bool>(type: "tinyint(1)", nullable: false)
                },
                constraints: table =>
                {
                    // Up runs the CreateTable calls in alphabetical order. With no foreign keys
                    // declared, no table depends on another existing first, so the order has no
                    // effect on whether Up succeeds.
                    table.PrimaryKey("PK_Lab_Streets", x => x.street_id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");
        }

        /// <summary>
        /// Reverses Up by dropping the same ten tables, which deletes all rows in them. Lab_Users
        /// and Lab_Views, which appear only in the target model, are left in place.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping in the same alphabetical order as creation works only because no table
            // references another through a constraint.
            migrationBuilder.DropTable(name: "Lab_Cities");
            migrationBuilder.DropTable(name: "Lab_Colonies");
            migrationBuilder.DropTable(name: "Lab_Companies");
            migrationBuilder.DropTable(name: "Lab_Countries");
            // Dropping Lab_Employees also removes the stored emp_pic blobs, since they live in
            // that table's rows.
            migrationBuilder.DropTable(name: "Lab_Employees");
            migrationBuilder.DropTable(name: "Lab_EndReasons");
            migrationBuilder.DropTable(name: "Lab_Jobs");
            migrationBuilder.DropTable(name: "Lab_Roles");
            migrationBuilder.DropTable(name: "Lab_States");
            // Lab_Streets is dropped last, but nothing here would fail if it were dropped first.
            migrationBuilder.DropTable(name: "Lab_Streets");
        }

        /// <summary>
        /// Builds the model that EF Core exposes as this migration's target model. Entities are
        /// named by strings such as "laboratorieService.lab_cities", so this code does not need
        /// matching CLR classes to compile. Each column's type, length and nullability here has to
        /// agree with Up; otherwise the recorded model and the real schema drift apart.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // 64 is MySQL's limit on identifier length. EF Core uses MaxIdentifierLength to keep
            // the names it generates within that limit. PK_Lab_EndReasons, the longest key name
            // here at 17 characters, is well under it.
            modelBuilder
                .HasAnnotation("ProductVersion", "9.0.5")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            // Sets the model-wide default value-generation strategy to MySQL identity columns.
            // Each key below also sets it explicitly through UseMySqlIdentityColumn, matching the
            // IdentityColumn annotation in Up.
            MySqlModelBuilderExtensions.AutoIncrementColumns(modelBuilder);

            // ToTable maps this entity to Lab_Cities. Properties are listed alphabetically, not in
            // Up's column order, and that ordering has no effect on the model.
            modelBuilder.Entity("laboratorieService.lab_cities", b =>
            {
                // With ValueGeneratedOnAdd, EF Core leaves the key out of the INSERT while it
                // still holds the CLR default 0, then reads back the id MySQL assigns. For
                // example, the first city added to an empty table comes back with city_id 1.
                b.Property<int>("city_id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                // This matches Up's MySqlValueGenerationStrategy.IdentityColumn annotation on
                // city_id, so the model and the table agree that the database generates the key.
                MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("city_id"));

                b.Property<DateTime>("city_dt")
                    .HasColumnType("datetime(6)");

                // IsRequired, HasMaxLength(100) and varchar(100) together mirror nullable: false
                // and maxLength: 100 in Up. Because the file uses #nullable disable, a string
                // property is nullable unless IsRequired says otherwise.
                b.Property<string>("city_name")
                    .IsRequired()
                    .HasMaxLength(100)
                    .HasColumnType("varchar(100)");

                b.Property<string>("city_short")
                    .IsRequired()
                    .HasMaxLength(3)
                    .HasColumnType("varchar(3)");

                // A bool mapped to tinyint(1) is stored as 1 for true and 0 for false.
                b.Property<bool>("city_st")
                    .HasColumnType("tinyint(1)");

                b.Property<int>("city_state_id")
                    .HasColumnType("int");

                // Declaring int? is what makes city_ui nullable in the model, matching nullable:
                // true in Up. A plain int would make it required.
                b.Property<int?>("city_ui")
                    .HasColumnType("int");

                // The key here must name the same column as PrimaryKey in Up, city_id.
                b.HasKey("city_id");

                b.ToTable("Lab_Cities");
            });

            modelBuilder.Entity("laboratorieService.lab_colonies", b =>
            {
                b.Property<int>("colony_id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("colony_id"));

                // colony_city_id is a required int in the model as well. No relationship is
                // configured for it, so EF Core treats it as a scalar value, not a navigation.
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

            // Same pattern as the cities entity. company_street_id is a required scalar int, not a
            // configured relationship.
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

                // Like every *_id reference column in this model, company_street_id has no HasOne
                // or HasForeignKey configuration.
                b.Property<int>("company_street_id")
                    .HasColumnType("int");

                b.Property<int?>("company_ui")
                    .HasColumnType("int");

                b.HasKey("company_id");

                b.ToTable("Lab_Companies");
            });

            // Country entity, with the same six-property catalog layout and no reference column.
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

            // The employee entity mirrors Lab_Employees column for column. Its optional strings
            // are emp_cp, emp_mname and emp_noint. They have no IsRequired and so stay nullable
            // under #nullable disable. The other strings carry IsRequired, matching nullable:
            // false in Up.
            modelBuilder.Entity("laboratorieService.lab_employees", b =>
            {
                b.Property<int>("emp_id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("emp_id"));

                b.Property<int>("emp_company_id")
                    .HasColumnType("int");

                // With no IsRequired, emp_cp may be null. Its varchar(20) length still caps any
                // value at 20 characters.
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

                // DateTime? makes emp_dateend optional, while emp_date, emp_datebo and emp_dt are
                // non-null DateTime. A new employee row must supply those three but can omit this
                // one.
                b.Property<DateTime?>("emp_dateend")
                    .HasColumnType("datetime(6)");

                b.Property<DateTime>("emp_dt")
                    .HasColumnType("datetime(6)");

                // emp_ereason_id is int?, so an employee row can have no end-reason id at all.
                // This matches nullable: true in Up.
                b.Property<int?>("emp_ereason_id")
                    .HasColumnType("int");

                b.Property<double>("emp_fsalary")
                    .HasColumnType("double");

                b.Property<int>("emp_job_id")
                    .HasColumnType("int");

                b.Property<string>("emp_lname")
                    .IsRequired()
                    .HasMaxLength(100)
                    .HasColumnType("varchar(100)");

                // double? lets emp_lsalary be absent, unlike emp_fsalary and emp_salary, which are
                // plain double and always required.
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

                // A byte[] mapped to longblob has no HasMaxLength. MySQL's longblob limit of 2^32
                // − 1 bytes is the only cap on emp_pic.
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

            // End-reason entity with the ereason_ prefix, the same shape as the jobs and roles
            // entities.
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

            // Job entity. Because properties are listed alphabetically, joby_short appears after
            // job_ui, below.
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

                // The model uses the same joby_short name as Up. Changing it in only one of the
                // two places would leave them out of agreement.
                b.Property<string>("joby_short")
                    .IsRequired()
                    .HasMaxLength(3)
                    .HasColumnType("varchar(3)");

                b.HasKey("job_id");

                b.ToTable("Lab_Jobs");
            });

            // Role entity, mapped to Lab_Roles with the rol_ prefix.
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

            // State entity. state_country_id is a required scalar int, as in Up.
            modelBuilder.Entity("laboratorieService.lab_states", b =>
            {
                b.Property<int>("state_id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("state_id"));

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

            // Street entity, the last of the ten tables that Up creates.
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

            // lab_users is part of the target model but has no CreateTable or DropTable in this
            // migration. Applying or reverting this step leaves the Lab_Users table as it was.
            modelBuilder.Entity("laboratorieService.lab_users", b =>
            {
                b.Property<int>("usr_id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("usr_id"));

                b.Property<DateTime>("usr_dt")
                    .HasColumnType("datetime(6)");

                // usr_emp_id is int?, so a user row may have no employee id. It is another
                // unconstrained scalar reference.
                b.Property<int?>("usr_emp_id")
                    .HasColumnType("int");

                b.Property<string>("usr_name")
                    .IsRequired()
                    .HasMaxLength(100)
                    .HasColumnType("varchar(100)");

                b.Property<byte[]>("usr_pic")
                    .HasColumnType("longblob");

                b.Property<string>("usr_psw")
                    .IsRequired()
                    .HasMaxLength(100)
                    .HasColumnType("varchar(100)");

                // usr_role is a required int, so every user row must carry some role number. No
                // relationship to lab_roles is configured.
                b.Property<int>("usr_role")
                    .HasColumnType("int");

                b.Property<bool>("usr_st")
                    .HasColumnType("tinyint(1)");

                b.Property<int?>("usr_ui")
                    .HasColumnType("int");

                b.HasKey("usr_id");

                b.ToTable("Lab_Users");
            });

            // lab_views is also model-only here: Up and Down do not touch Lab_Views.
            modelBuilder.Entity("laboratorieService.lab_views", b =>
            {
                b.Property<int>("view_id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("view_id"));

                // longtext with no HasMaxLength lets view_content hold up to 2^32 − 1 bytes.
                // IsRequired keeps it non-null, though an empty string is still allowed.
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

                // Lab_Views is the last table mapping in the target model, completing the twelve
                // entities that the model records.
                b.ToTable("Lab_Views");
            });
        }
    }
}
