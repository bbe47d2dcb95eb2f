/*
 * Adds DateTime to the report designer's parameter types, labelled with
 * CustomTypeProperty.DateEdit's description. Dictionary.Add throws if DateTime is already
 * registered.
 */
using QuaroTo.Extensions;
using DevExpress.XtraReports.Extensions;
using System;
using System.Collections.Generic;

namespace QuaroTo.Extensions
{
    public class ClsCustomParametersExtension : ReportDesignExtension
    {
        public override void AddParameterTypes(IDictionary<Type, string> dictionary)
        {
            dictionary.Add(typeof(DateTime), CustomTypeProperty.DateEdit.GetEnumDescription());
        }
    }
}
