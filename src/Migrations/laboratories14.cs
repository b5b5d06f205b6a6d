/*
 * Adds a nullable longblob column company_logo to Lab_Companies on Up and removes it on Down; the
 * paired model snapshot maps it as a byte[] property.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Metadata;

#nullable disable

namespace laboratorieService.Migrations
{
    /// <inheritdoc />
    public partial class laboratories14 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable, so existing company rows take the column without needing a default.
            migrationBuilder.AddColumn<byte[]>(
                name: "company_logo",
                table: "Lab_Companies",
                type: "longblob",
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Rolling back deletes any stored logo bytes.
            migrationBuilder.DropColumn(
                name: "company_logo",
                table: "Lab_Companies");
        }
    }
}
