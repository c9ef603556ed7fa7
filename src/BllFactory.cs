/*
 * Builds one NHibernate session factory from an XML config file in a given directory and shares it
 * through static members, so query classes such as v_wz_cxList can open sessions. InitInstance
 * must run before SessionFactory is read; until then both static properties return null.
 */
using System.IO;
using Soltavex.Model;
using NHibernate;
using NHibernate.Cache;
using NHibernate.Cfg;
using NHibernate.Criterion;

namespace Soltavex.Model
{
    public class BllFactory
    {
        /// <summary>
        /// Set only by InitInstance; a later InitInstance call returns this first instance and
        /// ignores its new directory or file name.
        /// </summary>
        private static BllFactory fact = null;
        private static Configuration Configuration;
        private static ISessionFactory _sessionFactory;

        public BllFactory(string appDir)
        {
            string configFileName = Path.Combine(appDir, "nhibernate.config");

            log4net.Config.XmlConfigurator.Configure();

            Configuration = new Configuration();

            // Setting the default assembly and namespace before Configure lets mapping files name
            // classes such as v_wz_cx without qualifying them.
            Configuration.SetDefaultAssembly(typeof(v_wz_cx).Assembly.FullName);
            Configuration.SetDefaultNamespace(typeof(v_wz_cx).Namespace);

            Configuration.Configure(configFileName);

            _sessionFactory = Configuration.BuildSessionFactory();

        }

        /// <summary>
        /// Calling a constructor directly still replaces the static Configuration and session
        /// factory, while Factory keeps returning the earlier instance.
        /// </summary>
        public BllFactory(string appDir, string cfgFileName)
        {
            string configFileName = Path.Combine(appDir, cfgFileName);

            log4net.Config.XmlConfigurator.Configure();

            Configuration = new Configuration();

            Configuration.SetDefaultAssembly(typeof(v_wz_cx).Assembly.FullName);
            Configuration.SetDefaultNamespace(typeof(v_wz_cx).Namespace);

            Configuration.Configure(configFileName);

            _sessionFactory = Configuration.BuildSessionFactory();
        }
        public static BllFactory Factory
        {
            get { return fact; }
        }

        public static ISessionFactory SessionFactory
        {
            get { return _sessionFactory; }
        }

        public static BllFactory InitInstance(string appDir)
        {

            if (null == fact)
            {
                fact = new BllFactory(appDir);
            }
            return fact;
        }

        public static BllFactory InitInstance(string appDir, string cfgFile)
        {

            if (null == fact)
            {
                fact = new BllFactory(appDir, cfgFile);
            }
            return fact;
        }

    }

}
