/*
 * Defines an Entity Framework Core migration against a MySQL database that adds three tables,
 * Lab_Menus, Lab_Password_H and Lab_Roles_Menus, each keyed by an auto-increment int and using
 * utf8mb4 for its text. Up creates the three tables and Down drops those same three, so rolling
 * back removes only what Up added and leaves every other table alone. BuildTargetModel gives EF
 * Core the full model as it stands once this migration is applied, including tables Up never
 * touches, such as Lab_Cities and Lab_Users. The two attributes bind the class to the
 * dataBaseClase context and supply the migration identifier that EF Core records in its history
 * table after Up succeeds.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using laboratorieService;

#nullable disable

namespace laboratorieService.Migrations
{
    [DbContext(typeof(dataBaseClase))]
    [Migration("20251015192620_laboratores8")]
    public partial class laboratores8 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Creates Lab_Menus. Its column types, lengths and nullability must agree with the
            // lab_menus entity in BuildTargetModel, or EF Core will see a difference between the
            // database and the model. Only menu_ui is nullable, which matches the int? property in
            // the model. menu_menu holds at most 3 characters and menu_name at most 100. Because
            // the charset is utf8mb4, a value can take up to 4 bytes per character, so a full
            // menu_name can use up to 400 bytes.
            migrationBuilder.CreateTable(
                name: "Lab_Menus",
                columns: table => new
                {
                    menu_id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    menu_name = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    menu_menu = table.Column<string>(type: "varchar(3)", maxLength: 3, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    menu_order = table.Column<int>(type: "int", nullable: false),
                    menu_parent = table.Column<int>(type: "int", nullable: false),
                    menu_ismenu = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    menu_dt = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    menu_ui = table.Column<int>(type: "int", nullable: true),
                    menu_st = table.Column<bool>(type: "tinyint(1)", nullable: false)
                },
                constraints: table =>
                {
                    // Names the primary key PK_Lab_Menus on menu_id. The identity annotation on
                    // that column makes MySQL assign its values with AUTO_INCREMENT, so inserts
                    // should leave menu_id unset and read the generated value back.
                    table.PrimaryKey("PK_Lab_Menus", x => x.menu_id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Creates Lab_Password_H with an identity key and a non-null pass_user_id. No foreign
            // key is declared, so MySQL does not check that pass_user_id refers to an existing row
            // in Lab_Users. pass_menu_ui is the only nullable column.
            migrationBuilder.CreateTable(
                name: "Lab_Password_H",
                columns: table => new
                {
                    pass_id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    pass_user_id = table.Column<int>(type: "int", nullable: false),
                    pass_menu_dt = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    pass_menu_ui = table.Column<int>(type: "int", nullable: true)
                },
                constraints: table =>
                {
                    // pass_id is the only key column. Several rows may share the same
                    // pass_user_id, because nothing here makes that column unique.
                    table.PrimaryKey("PK_Lab_Password_H", x => x.pass_id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Creates Lab_Roles_Menus. rm_menu_id is both the primary key and an identity column,
            // so MySQL generates its values. rm_rol_id is a plain int with no foreign key or
            // unique index, so the same role id may appear in any number of rows.
            migrationBuilder.CreateTable(
                name: "Lab_Roles_Menus",
                columns: table => new
                {
                    rm_menu_id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    rm_rol_id = table.Column<int>(type: "int", nullable: false),
                    rm_menu_dt = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    rm_menu_ui = table.Column<int>(type: "int", nullable: true)
                },
                constraints: table =>
                {
                    // With rm_menu_id as the sole key, each row is identified by its generated
                    // number alone and not by any pairing of role and menu.
                    table.PrimaryKey("PK_Lab_Roles_Menus", x => x.rm_menu_id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Reverses Up by dropping the three tables it created, together with all their rows.
            // None of the three declares a foreign key, so the drop order carries no dependency
            // between them.
            migrationBuilder.DropTable(
                name: "Lab_Menus");

            // Drops Lab_Password_H. Any rows stored since Up ran are lost, because Down does not
            // copy them anywhere first.
            migrationBuilder.DropTable(
                name: "Lab_Password_H");

            // Drops Lab_Roles_Menus, the last of the three tables Up added. After this step the
            // schema is back to the tables that existed before this migration.
            migrationBuilder.DropTable(
                name: "Lab_Roles_Menus");
        }

        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // Model-wide annotations. A MaxIdentifierLength of 64 matches MySQL's limit on
            // identifier names. Names used here, such as PK_Lab_Roles_Menus at 18 characters, fall
            // well inside it.
            modelBuilder
                .HasAnnotation("ProductVersion", "9.0.5")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            // Applies the provider's auto-increment convention to the model, so that integer keys
            // generated on add become MySQL AUTO_INCREMENT columns.
            MySqlModelBuilderExtensions.AutoIncrementColumns(modelBuilder);

            // Entities are named by string rather than by CLR type, so this model describes the
            // shape without depending on the current classes. Each block lists properties, then
            // the key, then the table name. Lab_Cities is part of the model but Up does not create
            // it, so it is expected to exist already.
            modelBuilder.Entity("laboratorieService.lab_cities", b =>
                {
                    // ValueGeneratedOnAdd means EF Core leaves city_id out of the INSERT and fills
                    // the property from the value the database returns.
                    b.Property<int>("city_id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // Marks city_id as a MySQL identity column, the model-side counterpart of the
                    // IdentityColumn annotation used in Up.
                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("city_id"));

                    b.Property<DateTime>("city_dt")
                        .HasColumnType("datetime(6)");

                    // IsRequired together with HasMaxLength(100) means a null city_name is
                    // rejected and the column is varchar(100) NOT NULL. An empty string is still
                    // allowed, because only null is excluded.
                    b.Property<string>("city_name")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("city_short")
                        .IsRequired()
                        .HasMaxLength(3)
                        .HasColumnType("varchar(3)");

                    b.Property<bool>("city_st")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("city_state_id")
                        .HasColumnType("int");

                    // The int? type is what makes city_ui nullable. Every other non-string
                    // property in this entity is a value type and is therefore NOT NULL.
                    b.Property<int?>("city_ui")
                        .HasColumnType("int");

                    b.HasKey("city_id");

                    // Passing null for the schema maps the entity to Lab_Cities in the
                    // connection's default database.
                    b.ToTable("Lab_Cities", (string)null);
                });

            // Same layout as cities. colony_city_id is a plain int with no relationship
            // configured, so no foreign key constraint backs it.
            modelBuilder.Entity("laboratorieService.lab_colonies", b =>
                {
                    b.Property<int>("colony_id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("colony_id"));

                    // Non-nullable int, so every colony row must carry a city id. Nothing in the
                    // model checks that the id exists.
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

                    b.ToTable("Lab_Colonies", (string)null);
                });

            // Companies follow the name, short-code, status and audit pattern used by the other
            // lookup entities.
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

                    // company_street_id is required but has no relationship configured, so MySQL
                    // does not enforce any link to Lab_Streets.
                    b.Property<int>("company_street_id")
                        .HasColumnType("int");

                    b.Property<int?>("company_ui")
                        .HasColumnType("int");

                    b.HasKey("company_id");

                    b.ToTable("Lab_Companies", (string)null);
                });

            // Countries carry the same columns as cities, apart from the parent id.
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

                    b.ToTable("Lab_Countries", (string)null);
                });

            // Employees is the widest entity. Strings without IsRequired are nullable, value types
            // marked with ? are nullable, and everything else is NOT NULL.
            modelBuilder.Entity("laboratorieService.lab_employees", b =>
                {
                    b.Property<int>("emp_id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("emp_id"));

                    b.Property<int>("emp_company_id")
                        .HasColumnType("int");

                    // emp_cp has no IsRequired, so it can be null. Its maximum length is 20
                    // characters.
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

                    // emp_dateend is DateTime?, so a row may have no end date. emp_date,
                    // emp_datebo and emp_dt must always hold a value.
                    b.Property<DateTime?>("emp_dateend")
                        .HasColumnType("datetime(6)");

                    b.Property<DateTime>("emp_dt")
                        .HasColumnType("datetime(6)");

                    b.Property<int?>("emp_ereason_id")
                        .HasColumnType("int");

                    // Salary amounts use MySQL double, a binary floating-point type. A value such
                    // as 0.1 is therefore stored approximately and not as an exact decimal.
                    b.Property<double>("emp_fsalary")
                        .HasColumnType("double");

                    b.Property<int>("emp_job_id")
                        .HasColumnType("int");

                    b.Property<string>("emp_lname")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    // emp_lsalary is nullable, while emp_fsalary and emp_salary are not.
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

                    // byte[] maps to longblob with no length limit set in the model. The column is
                    // nullable because no IsRequired is given.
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

                    b.ToTable("Lab_Employees", (string)null);
                });

            // End reasons use the same shape as the other lookup entities. emp_ereason_id in
            // employees is a nullable int with no relationship configured.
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

                    b.ToTable("Lab_EndReasons", (string)null);
                });

            // In jobs, the short-code property is named joby_short rather than job_short. Queries
            // and mappings must use that exact spelling.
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

                    b.Property<string>("joby_short")
                        .IsRequired()
                        .HasMaxLength(3)
                        .HasColumnType("varchar(3)");

                    b.HasKey("job_id");

                    b.ToTable("Lab_Jobs", (string)null);
                });

            // This must mirror the Lab_Menus table created in Up, with the same columns, lengths
            // and nullability. Properties are listed alphabetically here, whereas Up lists them in
            // the order the table was defined.
            modelBuilder.Entity("laboratorieService.lab_menus", b =>
                {
                    b.Property<int>("menu_id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("menu_id"));

                    b.Property<DateTime>("menu_dt")
                        .HasColumnType("datetime(6)");

                    b.Property<bool>("menu_ismenu")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("menu_menu")
                        .IsRequired()
                        .HasMaxLength(3)
                        .HasColumnType("varchar(3)");

                    b.Property<string>("menu_name")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<int>("menu_order")
                        .HasColumnType("int");

                    b.Property<int>("menu_parent")
                        .HasColumnType("int");

                    b.Property<bool>("menu_st")
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("menu_ui")
                        .HasColumnType("int");

                    b.HasKey("menu_id");

                    b.ToTable("Lab_Menus", (string)null);
                });

            // Matches Lab_Password_H from Up. pass_user_id is a required int and pass_menu_ui is
            // nullable.
            modelBuilder.Entity("laboratorieService.lab_password_h", b =>
                {
                    b.Property<int>("pass_id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("pass_id"));

                    b.Property<DateTime>("pass_menu_dt")
                        .HasColumnType("datetime(6)");

                    b.Property<int?>("pass_menu_ui")
                        .HasColumnType("int");

                    b.Property<int>("pass_user_id")
                        .HasColumnType("int");

                    b.HasKey("pass_id");

                    b.ToTable("Lab_Password_H", (string)null);
                });

            // Roles follow the lookup pattern. usr_role_id in users and rm_rol_id in roles menus
            // refer to rol_id only by convention, since no relationship is configured.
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

                    b.ToTable("Lab_Roles", (string)null);
                });

            // Matches Lab_Roles_Menus from Up, keyed by the generated rm_menu_id.
            modelBuilder.Entity("laboratorieService.lab_roles_menus", b =>
                {
                    b.Property<int>("rm_menu_id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("rm_menu_id"));

                    b.Property<DateTime>("rm_menu_dt")
                        .HasColumnType("datetime(6)");

                    b.Property<int?>("rm_menu_ui")
                        .HasColumnType("int");

                    b.Property<int>("rm_rol_id")
                        .HasColumnType("int");

                    b.HasKey("rm_menu_id");

                    b.ToTable("Lab_Roles_Menus", (string)null);
                });

            // Settings holds two double rates and a required colour string of up to 100
            // characters.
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

                    b.Property<double>("setting_iva")
                        .HasColumnType("double");

                    b.Property<double>("setting_retencion")
                        .HasColumnType("double");

                    b.Property<bool>("setting_st")
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("setting_ui")
                        .HasColumnType("int");

                    b.HasKey("setting_id");

                    // The table name is given exactly as lab_Settings, and EF Core uses that
                    // casing as written when it builds SQL.
                    b.ToTable("lab_Settings", (string)null);
                });

            // States link to countries through state_country_id, which is a plain required int.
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

                    b.ToTable("Lab_States", (string)null);
                });

            // Streets link to colonies through street_colony_id, which is a plain required int.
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

                    b.ToTable("Lab_Streets", (string)null);
                });

            // Users reference an employee through the nullable usr_emp_id, so a user may have no
            // employee, and reference a role through the required usr_role_id.
            modelBuilder.Entity("laboratorieService.lab_users", b =>
                {
                    b.Property<int>("usr_id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("usr_id"));

                    b.Property<DateTime>("usr_dt")
                        .HasColumnType("datetime(6)");

                    b.Property<int?>("usr_emp_id")
                        .HasColumnType("int");

                    b.Property<string>("usr_name")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<byte[]>("usr_pic")
                        .HasColumnType("longblob");

                    // usr_psw is required and limited to 100 characters, so anything stored there
                    // must fit within that length.
                    b.Property<string>("usr_psw")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<int>("usr_role_id")
                        .HasColumnType("int");

                    b.Property<bool>("usr_st")
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("usr_ui")
                        .HasColumnType("int");

                    b.HasKey("usr_id");

                    b.ToTable("Lab_Users", (string)null);
                });

            // Views store their content in longtext, with no maximum length set.
            modelBuilder.Entity("laboratorieService.lab_views", b =>
                {
                    b.Property<int>("view_id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("view_id"));

                    // view_content is required but has no HasMaxLength, which is why it maps to
                    // longtext rather than varchar.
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

                    b.ToTable("Lab_Views", (string)null);
                });
#pragma warning restore 612, 618
        }
    }
}
