/*
 * Migration that creates the BaseItems table on upgrade and removes it on downgrade.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Jellyfin.Server.Implementations.Migrations
{
    public partial class LibraryDbMigration
    {
        /// <summary>
        /// Column defaults to non-nullable, so Id and Type are required and only Name, marked
        /// nullable, may be left out on insert.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder) => migrationBuilder.CreateTable(
            "BaseItems",
            table => new
            {
                Id = table.Column<Guid>(),
                Type = table.Column<string>(),
                Name = table.Column<string>(nullable: true)
            },
            constraints: table => table.PrimaryKey("PK_BaseItems", x => x.Id));

        /// <summary>
        /// Dropping the table discards every stored row.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder) => migrationBuilder.DropTable("BaseItems");
    }
}
