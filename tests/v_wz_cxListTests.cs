/*
 * Runs integration tests against a live database. The constructor inserts rows with raw SQL
 * through an NHibernate session's connection, each test reads them back through v_wz_cxList, and
 * Dispose deletes them. xUnit creates a new instance of the class for each test, so every test
 * gets fresh ids and its own rows. BllFactory.SessionFactory is static and shared across tests,
 * and ConfigFileName_IsReadFromAppDir replaces it.
 */
using System;
using System.IO;
using System.Linq;
using NHibernate;
using Npgsql;
using Soltavex.Model;
using Xunit;

namespace Soltavex.Model.Tests
{
    /// <summary>
    /// Needs the database that setup-db.sh starts. Each test puts in two rows of its own, one with
    /// every tested field and one with no Start and no Area, and removes them afterwards.
    /// </summary>
    public class v_wz_cxListTests : IDisposable
    {
        /// <summary>
        /// The Guid suffix keeps these ids apart from any other rows in the table, which the id
        /// filters in the tests rely on.
        /// </summary>
        private readonly string fullId = "full-" + Guid.NewGuid();
        private readonly string emptyId = "empty-" + Guid.NewGuid();

        public v_wz_cxListTests()
        {
            BllFactory.InitInstance(AppContext.BaseDirectory);
            Execute("insert into v_wz_cx (id, xmmc, bdcost2, start) values (@id, 'Bridge', 1234.56, '2024-03-01 08:30')", fullId);
            // Only id and xmmc are set, so start and every other column stay null.
            Execute("insert into v_wz_cx (id, xmmc) values (@id, 'Road')", emptyId);
        }

        /// <summary>
        /// xUnit calls this after each test, including failed ones, so the inserted rows do not
        /// pile up.
        /// </summary>
        public void Dispose()
        {
            Execute("delete from v_wz_cx where id = @id", fullId);
            Execute("delete from v_wz_cx where id = @id", emptyId);
        }

        /// <summary>
        /// Each call opens its own session and sends the SQL straight over its connection,
        /// bypassing the mapping. The cast requires the configured provider to be Npgsql.
        /// </summary>
        private static void Execute(string sql, string id)
        {
            using (ISession session = BllFactory.SessionFactory.OpenSession())
            using (NpgsqlCommand command = new NpgsqlCommand(sql, (NpgsqlConnection)session.Connection))
            {
                command.Parameters.AddWithValue("id", id);
                command.ExecuteNonQuery();
            }
        }

        [Fact]
        public void InitInstance_BuildsTheFactoryOnceAndLaterCallsReturnTheFirstInstance()
        {
            // The constructor has already called InitInstance. The later calls pass paths that do
            // not exist, so returning the same instance shows their arguments are not read.
            BllFactory first = BllFactory.InitInstance(AppContext.BaseDirectory);
            ISessionFactory sessionFactory = BllFactory.SessionFactory;

            Assert.NotNull(sessionFactory);
            Assert.Same(first, BllFactory.InitInstance("no such folder"));
            Assert.Same(first, BllFactory.InitInstance("no such folder", "no such file"));
            Assert.Same(sessionFactory, BllFactory.SessionFactory);
        }

        [Fact]
        public void ConfigFileName_IsReadFromAppDir()
        {
            string dir = Directory.CreateTempSubdirectory().FullName;
            File.Copy(Path.Combine(AppContext.BaseDirectory, "nhibernate.config"), Path.Combine(dir, "named.config"));
            ISessionFactory before = BllFactory.SessionFactory;

            // Unlike InitInstance, the constructor builds a new factory every time and replaces
            // the static SessionFactory. The copied config has a different name, which shows that
            // the name argument is used.
            new BllFactory(dir, "named.config");

            Assert.NotSame(before, BllFactory.SessionFactory);
            Assert.Contains(new v_wz_cxList().GetList(), r => r.ID == fullId);
            Assert.ThrowsAny<Exception>(() => new BllFactory(dir, "missing.config"));
        }

        [Fact]
        public void GetList_ReturnsEveryRow()
        {
            // The table may hold other rows, so only this test's two ids are kept.
            var records = new v_wz_cxList().GetList().Where(r => r.ID == fullId || r.ID == emptyId).ToList();

            Assert.Equal(2, records.Count);
            v_wz_cx full = records.Single(r => r.ID == fullId);
            Assert.Equal("Bridge", full.xmmc);
            Assert.Equal(1234.56m, full.BdCost2);
            Assert.Equal(new DateTime(2024, 3, 1, 8, 30, 0), full.Start);
        }

        [Fact]
        public void GetById_ReturnsTheRecordOrNull()
        {
            v_wz_cxList list = new v_wz_cxList();

            Assert.Equal("Bridge", list.GetById(fullId).xmmc);
            // The "no-" prefix gives an id that was never inserted.
            Assert.Null(list.GetById("no-" + fullId));
        }

        [Fact]
        public void MissingStartAndArea_ReadAsMinValueAndZero()
        {
            v_wz_cx empty = new v_wz_cxList().GetById(emptyId);

            Assert.Equal("Road", empty.xmmc);
            // The null start and area columns are expected to read back as the type defaults.
            Assert.Equal(DateTime.MinValue, empty.Start);
            Assert.Equal(0m, empty.Area);
        }
    }
}
