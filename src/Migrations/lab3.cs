/*
 * Adds a single table, Lab_Providers, to the MySQL schema: Up creates it and Down drops it, so
 * applying and then reverting this migration leaves the schema as it was. The columns must match
 * the lab_providers entity described in BuildTargetModel, because EF Core compares later model
 * changes against that target model.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace laboratorieService.Migrations
{
    /// <inheritdoc />
    public partial class lab3 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Only prov_logo and prov_ui accept NULL. prov_id is an auto-increment identity
            // column. Every varchar column, and the table itself, uses the utf8mb4 character set.
            migrationBuilder.CreateTable(
                name: "Lab_Providers",
                columns: table => new
                {
                    prov_id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    prov_name = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    prov_legalname = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    prov_rfc = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    prov_cp = table.Column<string>(type: "varchar(20)", maxLength: 20, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    prov_logo = table.Column<byte[]>(type: "longblob", nullable: true),
                    prov_street_id = table.Column<int>(type: "int", nullable: false),
                    prov_prov_id = table.Column<int>(type: "int", nullable: false),
                    prov_noint = table.Column<string>(type: "varchar(20)", maxLength: 20, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    prov_noext = table.Column<string>(type: "varchar(20)", maxLength: 20, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    prov_dt = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    prov_ui = table.Column<int>(type: "int", nullable: true),
                    prov_st = table.Column<bool>(type: "tinyint(1)", nullable: false)
                },
                constraints: table =>
                {
                    // The primary key on prov_id is the only constraint. prov_street_id and
                    // prov_prov_id are plain int columns, with no foreign key or index.
                    table.PrimaryKey("PK_Lab_Providers", x => x.prov_id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table deletes every provider row stored in it.
            migrationBuilder.DropTable(
                name: "Lab_Providers");
        }
    }
}
