/*
 * Report base that sets a list as its DataSource, then runs an overridable validation hook.
 */
using DevExpress.XtraReports.UI;
using System.Collections.Generic;

namespace JalneRo.Relatorios
{
    public class RptXtraDefault : XtraReport
    {
        public void Load<T>(List<T> data)
        {
            DataSource = data;
            ValidateData();
        }

        public virtual void ValidateData()
        {
        }
    }
}
