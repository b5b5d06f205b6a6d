/*
 * Widens the menu_menu column of Lab_Menus from varchar(3) to varchar(100), and can narrow it
 * back. EF Core runs Up when the migration is applied and Down when it is reverted, so the two
 * must stay mirror images.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace laboratorieService.Migrations
{
    /// <inheritdoc />
    public partial class laboratories9 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullability and the utf8mb4 charset stay the same, so only the length grows, and
            // every existing value fits.
            migrationBuilder.AlterColumn<string>(
                name: "menu_menu",
                table: "Lab_Menus",
                type: "varchar(100)",
                maxLength: 100,
                nullable: false,
                oldClrType: typeof(string),
                oldType: "varchar(3)",
                oldMaxLength: 3)
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Any value saved after Up that is longer than 3 characters no longer fits the
            // narrowed column.
            migrationBuilder.AlterColumn<string>(
                name: "menu_menu",
                table: "Lab_Menus",
                type: "varchar(3)",
                maxLength: 3,
                nullable: false,
                oldClrType: typeof(string),
                oldType: "varchar(100)",
                oldMaxLength: 100)
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");
        }
    }
}
