using System;
using laboratorieService;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Infrastructure;

#nullable disable

namespace laboratorieService.Migrations
{
    [DbContext(typeof(dataBaseClase))]
    [Migration("20251016212428_laboratories15")]
    partial class laboratories15
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "9.0.5")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            MySqlModelBuilderExtensions.AutoIncrementColumns(modelBuilder);

            modelBuilder.Entity("laboratorieService.lab_cities", b =>
                {
                    b.Property<int>("city_id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("city_id"));

                    b.Property<DateTime>("city_dt")
                        .HasColumnType("datetime(6)");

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

                    b.Property<int?>("city_ui")
                        .HasColumnType("int");

                    b.HasKey("city_id");

                    b.ToTable("Lab_Cities");
                });

            modelBuilder.Entity("laboratorieService.lab_colonies", b =>
                {
                    b.Property<int>("colony_id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("colony_id"));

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

                    b.Property<DateTime?>("emp_dateend")
                        .HasColumnType("datetime(6)");

                    b.Property<DateTime>("emp_dt")
                        .HasColumnType("datetime(6)");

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

                    b.Property<string>("job_short")
                        .IsRequired()
                        .HasMaxLength(3)
                        .HasColumnType("varchar(3)");

                    b.Property<bool>("job_st")
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("job_ui")
                        .HasColumnType("int");

                    b.HasKey("job_id");

                    b.ToTable("Lab_Jobs");
                });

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
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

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

                    b.ToTable("Lab_Menus");
                });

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

                    b.Property<int>("pass_user_id")
                        .HasColumnType("int");

                    b.HasKey("pass_id");

                    b.ToTable("Lab_Password_H");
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

                    b.ToTable("Lab_Roles_Menus");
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

                    b.Property<double>("setting_iva")
                        .HasColumnType("double");

                    b.Property<double>("setting_retencion")
                        .HasColumnType("double");

                    b.Property<bool>("setting_st")
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("setting_ui")
                        .HasColumnType("int");

                    b.HasKey("setting_id");

                    b.ToTable("lab_Settings");
                });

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
