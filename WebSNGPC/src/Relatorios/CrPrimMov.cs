/*
 * Wraps the CrPrimMov.rpt Crystal Reports layout as a typed report class and pairs it with a
 * component that a report cache can use to create it. CrPrimMov tells the report engine which
 * embedded .rpt resource to load and exposes the first five sections of the loaded definition by
 * position. CachedCrPrimMov builds a fresh CrPrimMov on each CreateReport call and passes on its
 * own Site. Its fixed property values mark the report as cacheable, with the library's default
 * timeout and without shared database logon information.
 */
using System;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.ComponentModel;
using System.Drawing;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.ReportSource;

namespace WebSNGPC.Relatorios
{
    /// <summary>
    /// Summary description for CrPrimMov.
    /// </summary>
    public class CrPrimMov : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public CrPrimMov()
        {
        }
    
        /// <summary>
        /// This setter, like every setter on the fixed properties in this file, discards the
        /// assigned value, so the resource names and flags can only be changed by editing the
        /// getters.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "CrPrimMov.rpt";
            }
            set
            {
                // do nothing; 
            }
        }

        public override bool NewGenerator
        {
		    get
		    {
			return true; 
		    }
		    set
		    {
            }   
	    }

        /// <summary>
        /// Namespace-qualified name of the embedded report resource; it has to match the namespace
        /// and file name under which CrPrimMov.rpt is embedded in the assembly.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "WebSNGPC.Relatorios.CrPrimMov.rpt";
            }
            set
            {
                // do nothing; 
            }
        }

        /// <summary>
        /// Section1 to Section5 read the report definition's sections by position, 0 to 4, so they
        /// follow the section order of the .rpt layout rather than section names.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1
        {
            get
            {
                return this.ReportDefinition.Sections[0];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2
        {
            get
            {
                return this.ReportDefinition.Sections[1];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            get
            {
                return this.ReportDefinition.Sections[2];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get
            {
                return this.ReportDefinition.Sections[3];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get
            {
                return this.ReportDefinition.Sections[4];
            }
        }
    }
    
    [ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedCrPrimMov : Component, ICachedReport
    {
    public CachedCrPrimMov()
        {
        }
    
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get
            {
                return true;
            }
            set
            {
            // do nothing; 
            }
        }
    
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            get
            {
                return false;
            }
            set
            {
                // do nothing; 
            }
        }
    
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.TimeSpan CacheTimeOut
        {
            get
            {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
                // do nothing; 
            }
        }
    
        public virtual ReportDocument CreateReport()
        {
            CrPrimMov rpt = new CrPrimMov();
            // Copying the Site puts the new report in the same container context as this
            // component.
            rpt.Site = this.Site;
            return rpt;
        }
    
        /// <summary>
        /// Returns null for every request, so no request-specific cache key is supplied and the
        /// request argument is not read.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            string key = null;
            return key;
        }
    }
}
