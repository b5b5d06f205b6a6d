/*
 * Up creates one table, lab_Settings, with an auto-increment int key, a required varchar(100) text
 * column, two double columns, a datetime(6), a nullable int and a tinyint(1) flag, all in the
 * utf8mb4 character set; Down removes that same table, undoing Up.
 */
using System;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace laboratorieService.Migrations
{
    /// <inheritdoc />
    public partial class laboratories6 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The table name keeps the lower-case "lab_" prefix used by ToTable in the designer's
            // lab_settings entry, unlike the other tables there, which begin with "Lab_".
            migrationBuilder.CreateTable(
                name: "lab_Settings",
                columns: table => new
                {
                    setting_id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    setting_backroun_color = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    setting_iva = table.Column<double>(type: "double", nullable: false),
                    setting_retencion = table.Column<double>(type: "double", nullable: false),
                    setting_dt = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    setting_ui = table.Column<int>(type: "int", nullable: true),
                    setting_st = table.Column<bool>(type: "tinyint(1)", nullable: false)
                },
                constraints: table =>
                {
                    // The primary key on setting_id is the only constraint; no foreign keys or
                    // indexes are created.
                    table.PrimaryKey("PK_lab_Settings", x => x.setting_id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the whole table on rollback also deletes every row stored in it.
            migrationBuilder.DropTable(
                name: "lab_Settings");
        }
    }
}
