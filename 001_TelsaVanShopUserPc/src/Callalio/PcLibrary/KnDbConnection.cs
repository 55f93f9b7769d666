namespace Callalio.PcLibrary
{
    /// <summary>
    /// Process-wide holder of the database connection string that ModelDBServer prepares and
    /// releases; the queries themselves go through the project's KnWebRestDbConnection.
    /// </summary>
    public class KnDbConnection
    {
        private static KnDbConnection _instance = null;

        private readonly string _connectionString;

        private KnDbConnection(string connectionString)
        {
            _connectionString = connectionString;
        }

        public static void prepareInstance(string connectionString)
        {
            _instance = new KnDbConnection(connectionString);
        }

        public static KnDbConnection getInstance()
        {
            return _instance;
        }

        public static void releaseInstance()
        {
            _instance = null;
        }
    }
}
