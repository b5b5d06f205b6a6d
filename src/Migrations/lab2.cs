/*
 * Moves the database from the previous schema to the lab2 model and back again. Up lowers the
 * letter case of the Lab_Users and Lab_Employees table names, recreates their primary keys under
 * matching names, and creates the Lab_Clients and Lab_Subclients tables. It then adds unique
 * indexes on user name and on the employee CURP and NSS columns, and links each employee's emp_ui
 * to a user id. Down undoes these steps in reverse order, dropping the foreign key first and
 * restoring the upper-case names last.
 */
using System;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace laboratorieService.Migrations
{
    /// <inheritdoc />
    public partial class lab2 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Primary key names carry the table name, so both keys are dropped here and recreated
            // after the rename under names that match the new lower-case tables.
            migrationBuilder.DropPrimaryKey(
                name: "PK_Lab_Users",
                table: "Lab_Users");

            migrationBuilder.DropPrimaryKey(
                name: "PK_Lab_Employees",
                table: "Lab_Employees");

            // The old and new names differ only in letter case. They match the
            // ToTable("lab_users") and ToTable("lab_employees") mappings in the model snapshot.
            migrationBuilder.RenameTable(
                name: "Lab_Users",
                newName: "lab_users");

            migrationBuilder.RenameTable(
                name: "Lab_Employees",
                newName: "lab_employees");

            // The keys go back on the same columns, usr_id and emp_id, so existing row identities
            // are kept.
            migrationBuilder.AddPrimaryKey(
                name: "PK_lab_users",
                table: "lab_users",
                column: "usr_id");

            migrationBuilder.AddPrimaryKey(
                name: "PK_lab_employees",
                table: "lab_employees",
                column: "emp_id");

            // Only cnt_logo and cnt_ui accept NULL. cnt_street_id is a plain int with no foreign
            // key declared, so the database does not check that it names a street.
            migrationBuilder.CreateTable(
                name: "Lab_Clients",
                columns: table => new
                {
                    cnt_id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    cnt_name = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    cnt_legalname = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    cnt_rfc = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    cnt_street_id = table.Column<int>(type: "int", nullable: false),
                    cnt_noint = table.Column<string>(type: "varchar(20)", maxLength: 20, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    cnt_noext = table.Column<string>(type: "varchar(20)", maxLength: 20, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    cnt_cp = table.Column<string>(type: "varchar(20)", maxLength: 20, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    cnt_logo = table.Column<byte[]>(type: "longblob", nullable: true),
                    cnt_dt = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    cnt_ui = table.Column<int>(type: "int", nullable: true),
                    cnt_st = table.Column<bool>(type: "tinyint(1)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Lab_Clients", x => x.cnt_id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // subclient_cnt_id also has no foreign key constraint, so a subclient row can point at
            // a client id that does not exist in Lab_Clients.
            migrationBuilder.CreateTable(
                name: "Lab_Subclients",
                columns: table => new
                {
                    subclient_id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    subclient_cnt_id = table.Column<int>(type: "int", nullable: false),
                    subclient_name = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    subclient_legalname = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    subclient_rfc = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    subclient_street_id = table.Column<int>(type: "int", nullable: false),
                    subclient_noint = table.Column<string>(type: "varchar(20)", maxLength: 20, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    subclient_noext = table.Column<string>(type: "varchar(20)", maxLength: 20, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    subclient_cp = table.Column<string>(type: "varchar(20)", maxLength: 20, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    subclient_logo = table.Column<byte[]>(type: "longblob", nullable: true),
                    subclient_dt = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    subclient_ui = table.Column<int>(type: "int", nullable: true),
                    subclient_st = table.Column<bool>(type: "tinyint(1)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Lab_Subclients", x => x.subclient_id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Creating a unique index fails if existing rows already share a value. For example,
            // two users both named "admin" would stop the migration at this step. The same holds
            // for emp_curp and emp_nss below.
            migrationBuilder.CreateIndex(
                name: "IX_lab_users_usr_name",
                table: "lab_users",
                column: "usr_name",
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_lab_employees_emp_curp",
                table: "lab_employees",
                column: "emp_curp",
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_lab_employees_emp_nss",
                table: "lab_employees",
                column: "emp_nss",
                unique: true);

            // This non-unique index on emp_ui matches the index in the snapshot and backs the
            // foreign key added next.
            migrationBuilder.CreateIndex(
                name: "IX_lab_employees_emp_ui",
                table: "lab_employees",
                column: "emp_ui");

            // emp_ui is nullable, so an employee may have no user. A non-null value must exist in
            // lab_users.usr_id, and an existing row with emp_ui = 7 and no user 7 makes this step
            // fail.
            migrationBuilder.AddForeignKey(
                name: "FK_lab_employees_lab_users_emp_ui",
                table: "lab_employees",
                column: "emp_ui",
                principalTable: "lab_users",
                principalColumn: "usr_id");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The foreign key is removed before any index or key, because MySQL will not drop an
            // index that a foreign key still uses.
            migrationBuilder.DropForeignKey(
                name: "FK_lab_employees_lab_users_emp_ui",
                table: "lab_employees");

            // Dropping these tables discards every client and subclient row stored since Up ran.
            migrationBuilder.DropTable(
                name: "Lab_Clients");

            migrationBuilder.DropTable(
                name: "Lab_Subclients");

            // As in Up, the key is dropped before the rename so it can be recreated under the
            // upper-case table name.
            migrationBuilder.DropPrimaryKey(
                name: "PK_lab_users",
                table: "lab_users");

            migrationBuilder.DropIndex(
                name: "IX_lab_users_usr_name",
                table: "lab_users");

            migrationBuilder.DropPrimaryKey(
                name: "PK_lab_employees",
                table: "lab_employees");

            migrationBuilder.DropIndex(
                name: "IX_lab_employees_emp_curp",
                table: "lab_employees");

            migrationBuilder.DropIndex(
                name: "IX_lab_employees_emp_nss",
                table: "lab_employees");

            migrationBuilder.DropIndex(
                name: "IX_lab_employees_emp_ui",
                table: "lab_employees");

            // The tables return to their upper-case names, and the keys are then rebuilt on usr_id
            // and emp_id. The indexes dropped above are not recreated.
            migrationBuilder.RenameTable(
                name: "lab_users",
                newName: "Lab_Users");

            migrationBuilder.RenameTable(
                name: "lab_employees",
                newName: "Lab_Employees");

            migrationBuilder.AddPrimaryKey(
                name: "PK_Lab_Users",
                table: "Lab_Users",
                column: "usr_id");

            migrationBuilder.AddPrimaryKey(
                name: "PK_Lab_Employees",
                table: "Lab_Employees",
                column: "emp_id");
        }
    }
}
