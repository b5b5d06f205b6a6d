/*
 * Adds three required varchar(20) columns, company_cp, company_noext and company_noint, to
 * Lab_Companies when applied, and drops the same three when rolled back. Up and Down mirror each
 * other column for column.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Infrastructure;

#nullable disable

namespace laboratorieService.Migrations
{
    /// <inheritdoc />
    public partial class laboratories15 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is NOT NULL, so a default value is supplied; rows already in the table
            // receive it when the column is added.
            migrationBuilder.AddColumn<string>(
                name: "company_cp",
                table: "Lab_Companies",
                type: "varchar(20)",
                maxLength: 20,
                nullable: false,
                defaultValue: "")
                .Annotation("MySql:CharSet", "utf8mb4");

            // Same definition as company_cp, so existing rows also receive the default here.
            migrationBuilder.AddColumn<string>(
                name: "company_noext",
                table: "Lab_Companies",
                type: "varchar(20)",
                maxLength: 20,
                nullable: false,
                defaultValue: "")
                .Annotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.AddColumn<string>(
                name: "company_noint",
                table: "Lab_Companies",
                type: "varchar(20)",
                maxLength: 20,
                nullable: false,
                defaultValue: "")
                .Annotation("MySql:CharSet", "utf8mb4");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping discards whatever data the column holds; reapplying Up brings back only the
            // default value.
            migrationBuilder.DropColumn(
                name: "company_cp",
                table: "Lab_Companies");

            migrationBuilder.DropColumn(
                name: "company_noext",
                table: "Lab_Companies");

            migrationBuilder.DropColumn(
                name: "company_noint",
                table: "Lab_Companies");
        }
    }
}
