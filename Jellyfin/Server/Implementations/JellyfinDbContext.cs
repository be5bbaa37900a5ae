/*
 * Entity Framework context that gets its provider and connection entirely from the options passed
 * in.
 */
using Microsoft.EntityFrameworkCore;

namespace Jellyfin.Server.Implementations;

public class JellyfinDbContext(DbContextOptions<JellyfinDbContext> options) : DbContext(options);
