/*
 * An Entity Framework Core migration that renames the Lab_Jobs column joby_short to job_short when
 * applied, and renames it back when reverted.
 */
#nullable disable

using Microsoft.EntityFrameworkCore.Migrations;

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace laboratorieService.Migrations
{
    /// <inheritdoc />
    public partial class laboratories10 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Renaming in place keeps the column's existing values, which dropping and re-adding
            // the column would not.
            migrationBuilder.RenameColumn(
                name: "joby_short",
                table: "Lab_Jobs",
                newName: "job_short");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The exact inverse of Up, so rolling back restores the previous column name.
            migrationBuilder.RenameColumn(
                name: "job_short",
                table: "Lab_Jobs",
                newName: "joby_short");
        }
    }
}
