/*
 * Moves the primary key of Lab_Roles_Menus from rm_menu_id to a new auto-increment rm_id column,
 * and Down moves it back. Each direction drops the key, reshapes the columns, then adds the key on
 * the other column.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace laboratorieService.Migrations
{
    /// <inheritdoc />
    public partial class lab1 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The key must be dropped before rm_menu_id loses its identity setting and rm_id takes
            // over the key.
            migrationBuilder.DropPrimaryKey(
                name: "PK_Lab_Roles_Menus",
                table: "Lab_Roles_Menus");

            // Only the identity annotation is removed, so rm_menu_id stays an int that cannot be
            // null.
            migrationBuilder.AlterColumn<int>(
                name: "rm_menu_id",
                table: "Lab_Roles_Menus",
                type: "int",
                nullable: false,
                oldClrType: typeof(int),
                oldType: "int")
                .OldAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

            // MySQL allows one auto-increment column per table, so this runs after rm_menu_id
            // loses its identity.
            migrationBuilder.AddColumn<int>(
                name: "rm_id",
                table: "Lab_Roles_Menus",
                type: "int",
                nullable: false,
                defaultValue: 0)
                .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

            migrationBuilder.AddPrimaryKey(
                name: "PK_Lab_Roles_Menus",
                table: "Lab_Roles_Menus",
                column: "rm_id");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropPrimaryKey(
                name: "PK_Lab_Roles_Menus",
                table: "Lab_Roles_Menus");

            // rm_id must be gone before rm_menu_id regains identity, because only one
            // auto-increment column is allowed.
            migrationBuilder.DropColumn(
                name: "rm_id",
                table: "Lab_Roles_Menus");

            migrationBuilder.AlterColumn<int>(
                name: "rm_menu_id",
                table: "Lab_Roles_Menus",
                type: "int",
                nullable: false,
                oldClrType: typeof(int),
                oldType: "int")
                .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

            migrationBuilder.AddPrimaryKey(
                name: "PK_Lab_Roles_Menus",
                table: "Lab_Roles_Menus",
                column: "rm_menu_id");
        }
    }
}
