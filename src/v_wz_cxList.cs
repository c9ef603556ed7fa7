/*
 * Loads v_wz_cx records through the factory that BllFactory.InitInstance must build first, opening
 * a new session for each call and closing it in finally, even when the query throws.
 */
using System.Collections.Generic;
using Soltavex.Model;
using NHibernate;
using NHibernate.Criterion;

namespace Soltavex.Model
{
    public class v_wz_cxList
    {
        public IList<v_wz_cx> GetList()
        {
            string hql = "from v_wz_cx";

            ISession session = BllFactory.SessionFactory.OpenSession();
            IQuery query = session.CreateQuery(hql);
            IList<v_wz_cx> v_wz_cxList = null;
            try
            {
                v_wz_cxList = query.List<v_wz_cx>();
            }
            finally
            {
                session.Close();
            }

            return v_wz_cxList;
        }
        public v_wz_cx GetById(string id)
        {
            ISession session = BllFactory.SessionFactory.OpenSession();
            v_wz_cx v_wz_cx = null;

            try
            {
                // Get returns null when no record has this ID, so callers must check the result.
                v_wz_cx = session.Get<v_wz_cx>(id);
            }
            finally
            {
                session.Close();
            }

            return v_wz_cx;
        }
    }
}
