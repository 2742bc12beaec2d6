#pragma warning disable 1591

namespace LightSwitchApplication.Implementation
{
	using System;
	using System.Linq;
	using System.Linq.Expressions;
	
	
	#region DataService
	
	[System.Diagnostics.DebuggerNonUserCode()]
	[System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
	public partial class ApplicationDataServiceImplementation : Microsoft.LightSwitch.ServerGenerated.Implementation.DataServiceImplementation<global::ApplicationData.Implementation.ApplicationDataObjectContext>
	{
		
		#region Constructor
		
		public ApplicationDataServiceImplementation(Microsoft.LightSwitch.IDataService dataService) : 
				base(dataService)
		{
		}

        #endregion

        #region Query methods

        public global::System.Linq.IQueryable<global::ApplicationData.Implementation.ScheduleViewAppt> ScheduleViewAppts_Single(global::System.Nullable<int> Id)
		{
			return System.Linq.Queryable.Where(this.GetQuery<global::ApplicationData.Implementation.ScheduleViewAppt>("ScheduleViewAppts_All"), (s => (Id.HasValue && (s.Id == Id))));
		}
		
		public global::System.Linq.IQueryable<global::ApplicationData.Implementation.ScheduleViewAppt> ScheduleViewAppts_SingleOrDefault(global::System.Nullable<int> Id)
		{
			return System.Linq.Queryable.Where(this.GetQuery<global::ApplicationData.Implementation.ScheduleViewAppt>("ScheduleViewAppts_All"), (s => (Id.HasValue && (s.Id == Id))));
		}
		
		public global::System.Linq.IQueryable<global::ApplicationData.Implementation.ScheduleViewAppt> ScheduleViewAppts_All()
		{
			return System.Linq.Queryable.AsQueryable<global::ApplicationData.Implementation.ScheduleViewAppt>(this.CreateQuery<global::ApplicationData.Implementation.ScheduleViewAppt>("[ScheduleViewAppts]"));
		}
		
		public global::System.Linq.IQueryable<global::ApplicationData.Implementation.Product> Products_Single(global::System.Nullable<int> Id)
		{
			return System.Linq.Queryable.Where(this.GetQuery<global::ApplicationData.Implementation.Product>("Products_All"), (p => (Id.HasValue && (p.Id == Id))));
		}
		
		public global::System.Linq.IQueryable<global::ApplicationData.Implementation.Product> Products_SingleOrDefault(global::System.Nullable<int> Id)
		{
			return System.Linq.Queryable.Where(this.GetQuery<global::ApplicationData.Implementation.Product>("Products_All"), (p => (Id.HasValue && (p.Id == Id))));
		}
		
		public global::System.Linq.IQueryable<global::ApplicationData.Implementation.Product> Products_All()
		{
			return System.Linq.Queryable.AsQueryable<global::ApplicationData.Implementation.Product>(this.CreateQuery<global::ApplicationData.Implementation.Product>("[Products]"));
		}
		
		#endregion

        #region ObjectSet initializer

        protected override object CreateObject(Type type)
        {
            if ((type == typeof(global::ApplicationData.Implementation.ScheduleViewAppt)))
            {
                return new global::ApplicationData.Implementation.ScheduleViewAppt();
            }
            if ((type == typeof(global::ApplicationData.Implementation.Product)))
            {
                return new global::ApplicationData.Implementation.Product();
            }
            return base.CreateObject(type);
        }
        
        #endregion

        #region Object Context Initialization

        protected override global::ApplicationData.Implementation.ApplicationDataObjectContext CreateObjectContext()
		{
			return new global::ApplicationData.Implementation.ApplicationDataObjectContext(this.GetEntityConnectionString("_IntrinsicData", "res://*/ApplicationData.csdl|res://*/ApplicationData.ssdl|res://*/ApplicationData.msl", "System.Data.SqlClient"));
		}

        #endregion

        protected override Microsoft.LightSwitch.Internal.IEntityImplementation CreateEntityImplementation<T>()
		{
			if (typeof(T) == typeof(ScheduleViewAppt))
            {
                return new global::ApplicationData.Implementation.ScheduleViewAppt();
            }
            
            if (typeof(T) == typeof(Product))
            {
                return new global::ApplicationData.Implementation.Product();
            }
            
            return null;
		}
	}
	
	#endregion
	
	#region DataServiceFactory
	
	[System.Diagnostics.DebuggerNonUserCode()]
	[System.ComponentModel.Composition.PartCreationPolicy(System.ComponentModel.Composition.CreationPolicy.Shared)]
	[System.ComponentModel.Composition.Export(typeof(Microsoft.LightSwitch.Internal.IDataServiceFactory))]
	[System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
	public partial class DataServiceFactory : Microsoft.LightSwitch.ServerGenerated.Implementation.DataServiceFactory
	{
		protected override Microsoft.LightSwitch.IDataService CreateDataService(Type dataServiceType)
		{
			if (dataServiceType == typeof(ApplicationData))
			{
				return new ApplicationDataService();
			}
			return base.CreateDataService(dataServiceType);
		}
			  
		protected override Microsoft.LightSwitch.Internal.IDataServiceImplementation CreateDataServiceImplementation<TDataService>(TDataService dataService)
		{
			if (typeof(TDataService) == typeof(ApplicationData))
			{
				return new ApplicationDataServiceImplementation((Microsoft.LightSwitch.IDataService)dataService);
			}
			return base.CreateDataServiceImplementation(dataService);
		}
	}
	
	#endregion
}

#pragma warning restore 1591
