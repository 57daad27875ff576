/*
 * Defines a Crystal Reports report backed by an embedded .rpt resource, plus a component that
 * creates that report for a report cache. The cache wrapper always says it is cacheable, never
 * shares database logon info, and uses the default timeout. It builds a fresh report on every
 * CreateReport call. The report class exposes five sections and seven parameter fields by fixed
 * index into the loaded definition, so those accessors rely on the order inside the .rpt. Every
 * setter shown here has an empty body, so assigned values are dropped and the getters keep
 * returning their fixed values.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using System;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Drawing;

namespace ClinicApp.Radiology.Report
{
    /// <summary>
    /// Summary description for RadImageOneCR.
    /// </summary>
    [ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedRadImageOneCR : Component, ICachedReport
    {
        public CachedRadImageOneCR()
        {
        }

        /// <summary>
        /// The setter ignores its value, so callers cannot turn caching off through this property;
        /// the getter always yields true.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            set
            {
            }
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Fixed at false regardless of assignment, since the setter body is empty.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            set
            {
            }
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the shared default timeout from CachedReportConstants; assigning a different
        /// TimeSpan has no effect.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut
        {
            set
            {
            }
            get
            {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
        }

        /// <summary>
        /// Each call returns a new, separate report instance rather than a shared one. The report
        /// takes this component's Site, so it sits in the same container context as the component
        /// that made it.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            RadImageOneCR rpt = new RadImageOneCR();
            rpt.Site = this.Site;
            return rpt;
        }

        /// <summary>
        /// Always returns null, so no request-specific cache key is produced from the
        /// RequestContext.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            string key = null;
            return key;
        }
    }

    public class RadImageOneCR : ReportClass
    {
        public RadImageOneCR()
        {
        }

        /// <summary>
        /// ResourceName is the bare .rpt file name, and FullResourceName below is the
        /// namespace-qualified form. The qualified name has to match the embedded resource's
        /// manifest name for the report to load.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "RadImageOneCR.rpt";
            }
            set
            {
                // do nothing
            }
        }

        /// <summary>
        /// Always true; the empty setter means the value cannot be changed.
        /// </summary>
        public override bool NewGenerator
        {
            set
            {
            }
            get
            {
                return true;
            }
        }

        public override string FullResourceName
        {
            set
            {
            }
            get
            {
                return "ClinicApp.Radiology.Report.RadImageOneCR.rpt";
            }
        }

        /// <summary>
        /// Section1 to Section5 map to positions 0 to 4 of ReportDefinition.Sections. For example,
        /// Section3 reads index 2, the third section in the .rpt layout.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section1
        {
            get
            {
                return ReportDefinition.Sections[0];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2
        {
            get
            {
                return ReportDefinition.Sections[1];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section3
        {
            get
            {
                return ReportDefinition.Sections[2];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4
        {
            get
            {
                return ReportDefinition.Sections[3];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section5
        {
            get
            {
                return ReportDefinition.Sections[4];
            }
        }



        /// <summary>
        /// The parameter accessors read DataDefinition.ParameterFields by position, from index 0
        /// (Parameter_DoctorParam) to index 6 (Parameter_DoctorQual_param). If the .rpt's parameter
        /// order changes, each accessor will silently return a different field.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_DoctorParam
        {
            get
            {
                return DataDefinition.ParameterFields[0];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_PatientParam
        {
            get
            {
                return DataDefinition.ParameterFields[1];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_DateParam
        {
            get
            {
                return DataDefinition.ParameterFields[2];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_SubTypeParam
        {
            get
            {
                return DataDefinition.ParameterFields[3];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_TextParam
        {
            get
            {
                return DataDefinition.ParameterFields[4];
            }
        }

        /// <summary>
        /// Reads index 5, the sixth parameter field in the report definition.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_DoctorInof_param
        {
            get
            {
                return DataDefinition.ParameterFields[5];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_DoctorQual_param
        {
            get
            {
                return DataDefinition.ParameterFields[6];
            }
        }
    }
}
