#pragma warning disable 1591

namespace LightSwitchApplication.Implementation
{
	using System.Linq;
	using System.ServiceModel.DomainServices.EntityFramework;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	
	
	#region Service
	
    [System.ServiceModel.DomainServices.Hosting.EnableClientAccess()]
	[System.Diagnostics.DebuggerNonUserCode()]
	[System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
	public partial class ApplicationDataDomainService : Microsoft.LightSwitch.ServerGenerated.Implementation.DomainService<global::ApplicationData.Implementation.ApplicationDataObjectContext>
	{
		#region Constructor 
		
		public ApplicationDataDomainService() { }

		#endregion
		
		#region Insert, Update, and Delete methods
		
		public void InsertScheduleViewAppt(global::ApplicationData.Implementation.ScheduleViewAppt entity)
		{
            if ((entity.EntityState != System.Data.EntityState.Detached))
			{
				this.ObjectContext.ObjectStateManager.ChangeObjectState(entity, System.Data.EntityState.Added);
			}
			else
			{
				this.ObjectContext.ScheduleViewAppts.AddObject(entity);
			}
		}
		
		public void UpdateScheduleViewAppt(global::ApplicationData.Implementation.ScheduleViewAppt currentEntity)
		{
            this.ObjectContext.ScheduleViewAppts.AttachAsModified(currentEntity, this.ChangeSet.GetOriginal(currentEntity));
		}
		
		public void DeleteScheduleViewAppt(global::ApplicationData.Implementation.ScheduleViewAppt entity)
		{
            if ((entity.EntityState == System.Data.EntityState.Detached))
			{
				this.ObjectContext.ScheduleViewAppts.Attach(entity);
			}
			this.DeleteEntity(entity);
		}
		
		public void InsertProduct(global::ApplicationData.Implementation.Product entity)
		{
            if ((entity.EntityState != System.Data.EntityState.Detached))
			{
				this.ObjectContext.ObjectStateManager.ChangeObjectState(entity, System.Data.EntityState.Added);
			}
			else
			{
				this.ObjectContext.Products.AddObject(entity);
			}
		}
		
		public void UpdateProduct(global::ApplicationData.Implementation.Product currentEntity)
		{
            this.ObjectContext.Products.AttachAsModified(currentEntity, this.ChangeSet.GetOriginal(currentEntity));
		}
		
		public void DeleteProduct(global::ApplicationData.Implementation.Product entity)
		{
            if ((entity.EntityState == System.Data.EntityState.Detached))
			{
				this.ObjectContext.Products.Attach(entity);
			}
			this.DeleteEntity(entity);
		}
		
		#endregion
		
		#region Query methods

		public IQueryable<global::ApplicationData.Implementation.ScheduleViewAppt> ScheduleViewAppts_Single(string frameworkOperators, global::System.Int32? Id)
        {
			return this.GetQuery<global::ApplicationData.Implementation.ScheduleViewAppt>("ScheduleViewAppts_Single", frameworkOperators, new object[] { Id });
        }
		
		public IQueryable<global::ApplicationData.Implementation.ScheduleViewAppt> ScheduleViewAppts_SingleOrDefault(string frameworkOperators, global::System.Int32? Id)
        {
			return this.GetQuery<global::ApplicationData.Implementation.ScheduleViewAppt>("ScheduleViewAppts_SingleOrDefault", frameworkOperators, new object[] { Id });
        }
		
		public IQueryable<global::ApplicationData.Implementation.ScheduleViewAppt> ScheduleViewAppts_All(string frameworkOperators)
        {
			return this.GetQuery<global::ApplicationData.Implementation.ScheduleViewAppt>("ScheduleViewAppts_All", frameworkOperators, new object[] {  });
        }
    
		public IQueryable<global::ApplicationData.Implementation.Product> Products_Single(string frameworkOperators, global::System.Int32? Id)
        {
			return this.GetQuery<global::ApplicationData.Implementation.Product>("Products_Single", frameworkOperators, new object[] { Id });
        }
		
		public IQueryable<global::ApplicationData.Implementation.Product> Products_SingleOrDefault(string frameworkOperators, global::System.Int32? Id)
        {
			return this.GetQuery<global::ApplicationData.Implementation.Product>("Products_SingleOrDefault", frameworkOperators, new object[] { Id });
        }
		
		public IQueryable<global::ApplicationData.Implementation.Product> Products_All(string frameworkOperators)
        {
			return this.GetQuery<global::ApplicationData.Implementation.Product>("Products_All", frameworkOperators, new object[] {  });
        }

		#endregion

		#region Invoke methods

    	[Invoke(HasSideEffects = false)]
		public int __GetEntitySetCanInformation(string entitySetName)
		{
			return GetEntitySetCanInformation(entitySetName);
		}
		
    	[Invoke(HasSideEffects = false)]
		public bool __CanExecuteOperation(string operationName)
		{
			return CanExecuteOperation(operationName);
		}
		
		#endregion

		#region Partial Method Hooks

		#endregion
		
		protected override Microsoft.LightSwitch.IDataService CreateDataService() 
		{ 
			return new DataWorkspace().ApplicationData;
		}
    }
	
	#endregion
}

#pragma warning restore 1591
