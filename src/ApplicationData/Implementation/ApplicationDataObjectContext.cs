#pragma warning disable 1591

[assembly: global::System.Data.Objects.DataClasses.EdmSchemaAttribute()]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("ApplicationData", "Product_ScheduleViewAppt", "Product", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(ApplicationData.Implementation.Product), "ScheduleViewAppt", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(ApplicationData.Implementation.ScheduleViewAppt), true)]

namespace ApplicationData.Implementation {
    using System;
    using System.ComponentModel;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    #region Context
    
    public partial class ApplicationDataObjectContext : ObjectContext
    {
        #region Constructors
    
        public ApplicationDataObjectContext() : 
                base("name=ApplicationDataObjectContext", "ApplicationDataObjectContext")
        {
        }
    
        public ApplicationDataObjectContext(string connectionString) : 
                base(connectionString, "ApplicationDataObjectContext")
        {
        }
    
        public ApplicationDataObjectContext(EntityConnection connection) : 
                base(connection, "ApplicationDataObjectContext")
        {
        }
    
        #endregion
    
        #region ObjectSet Properties
    
        public ObjectSet<ScheduleViewAppt> ScheduleViewAppts
        {
            get
            {
                if ((_ScheduleViewAppts == null))
                {
                    _ScheduleViewAppts = CreateObjectSet<ScheduleViewAppt>("ScheduleViewAppts");
                }
                return _ScheduleViewAppts;
            }
        }
        private ObjectSet<ScheduleViewAppt> _ScheduleViewAppts;
    
        public ObjectSet<Product> Products
        {
            get
            {
                if ((_Products == null))
                {
                    _Products = CreateObjectSet<Product>("Products");
                }
                return _Products;
            }
        }
        private ObjectSet<Product> _Products;

        #endregion

        #region AddTo Methods
    
        public void AddToScheduleViewAppts(ScheduleViewAppt scheduleViewAppt)
        {
            base.AddObject("ScheduleViewAppts", scheduleViewAppt);
        }
    
        public void AddToProducts(Product product)
        {
            base.AddObject("Products", product);
        }

        #endregion
    }
	
	#endregion
	
	#region Entities
	
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ApplicationData", Name="ScheduleViewAppt")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [System.Diagnostics.DebuggerNonUserCode()]
    [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    [System.ComponentModel.DataAnnotations.MetadataType(typeof(ScheduleViewAppt.Metadata))]
    public partial class ScheduleViewAppt : EntityObject, LightSwitchApplication.ScheduleViewAppt.DetailsClass.IImplementation, Microsoft.LightSwitch.Internal.IEntityImplementation
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new ScheduleViewAppt object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="subject">Initial value of the Subject property.</param>
        /// <param name="startDate">Initial value of the StartDate property.</param>
        /// <param name="endDate">Initial value of the EndDate property.</param>
        /// <param name="apptGuid">Initial value of the ApptGuid property.</param>
        /// <param name="product_ScheduleViewAppt">Initial value of the Product_ScheduleViewAppt property.</param>
        public static ScheduleViewAppt CreateScheduleViewAppt(global::System.Int32 id, global::System.String subject, global::System.DateTime startDate, global::System.DateTime endDate, global::System.String apptGuid, global::System.Int32 product_ScheduleViewAppt)
        {
            ScheduleViewAppt scheduleViewAppt = new ScheduleViewAppt();
            scheduleViewAppt.Id = id;
            scheduleViewAppt.Subject = subject;
            scheduleViewAppt.StartDate = startDate;
            scheduleViewAppt.EndDate = endDate;
            scheduleViewAppt.ApptGuid = apptGuid;
            scheduleViewAppt.Product_ScheduleViewAppt = product_ScheduleViewAppt;
            return scheduleViewAppt;
        }

        #endregion
    
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 Id
        {
            get
            {
                return _Id;
            }
            set
            {
                if (_Id != value)
                {
                    OnIdChanging(value);
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id");
                    OnIdChanged();
                }
            }
        }
        private global::System.Int32 _Id;
        partial void OnIdChanging(global::System.Int32 value);
        partial void OnIdChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String Subject
        {
            get
            {
                return _Subject;
            }
            set
            {
                OnSubjectChanging(value);
                ReportPropertyChanging("Subject");
                _Subject = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Subject");
                OnSubjectChanged();
            }
        }
        private global::System.String _Subject;
        partial void OnSubjectChanging(global::System.String value);
        partial void OnSubjectChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.DateTime StartDate
        {
            get
            {
                return _StartDate;
            }
            set
            {
                OnStartDateChanging(value);
                ReportPropertyChanging("StartDate");
                _StartDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("StartDate");
                OnStartDateChanged();
            }
        }
        private global::System.DateTime _StartDate;
        partial void OnStartDateChanging(global::System.DateTime value);
        partial void OnStartDateChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.DateTime EndDate
        {
            get
            {
                return _EndDate;
            }
            set
            {
                OnEndDateChanging(value);
                ReportPropertyChanging("EndDate");
                _EndDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EndDate");
                OnEndDateChanged();
            }
        }
        private global::System.DateTime _EndDate;
        partial void OnEndDateChanging(global::System.DateTime value);
        partial void OnEndDateChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String ApptGuid
        {
            get
            {
                return _ApptGuid;
            }
            set
            {
                OnApptGuidChanging(value);
                ReportPropertyChanging("ApptGuid");
                _ApptGuid = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ApptGuid");
                OnApptGuidChanged();
            }
        }
        private global::System.String _ApptGuid;
        partial void OnApptGuidChanging(global::System.String value);
        partial void OnApptGuidChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String Category
        {
            get
            {
                return _Category;
            }
            set
            {
                OnCategoryChanging(value);
                ReportPropertyChanging("Category");
                _Category = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Category");
                OnCategoryChanged();
            }
        }
        private global::System.String _Category;
        partial void OnCategoryChanging(global::System.String value);
        partial void OnCategoryChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String Importance
        {
            get
            {
                return _Importance;
            }
            set
            {
                OnImportanceChanging(value);
                ReportPropertyChanging("Importance");
                _Importance = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Importance");
                OnImportanceChanged();
            }
        }
        private global::System.String _Importance;
        partial void OnImportanceChanging(global::System.String value);
        partial void OnImportanceChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Boolean> IsAllDay
        {
            get
            {
                return _IsAllDay;
            }
            set
            {
                OnIsAllDayChanging(value);
                ReportPropertyChanging("IsAllDay");
                _IsAllDay = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsAllDay");
                OnIsAllDayChanged();
            }
        }
        private Nullable<global::System.Boolean> _IsAllDay;
        partial void OnIsAllDayChanging(Nullable<global::System.Boolean> value);
        partial void OnIsAllDayChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String Location
        {
            get
            {
                return _Location;
            }
            set
            {
                OnLocationChanging(value);
                ReportPropertyChanging("Location");
                _Location = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Location");
                OnLocationChanged();
            }
        }
        private global::System.String _Location;
        partial void OnLocationChanging(global::System.String value);
        partial void OnLocationChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String RecurrenceRule
        {
            get
            {
                return _RecurrenceRule;
            }
            set
            {
                OnRecurrenceRuleChanging(value);
                ReportPropertyChanging("RecurrenceRule");
                _RecurrenceRule = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RecurrenceRule");
                OnRecurrenceRuleChanged();
            }
        }
        private global::System.String _RecurrenceRule;
        partial void OnRecurrenceRuleChanging(global::System.String value);
        partial void OnRecurrenceRuleChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String TimeMarker
        {
            get
            {
                return _TimeMarker;
            }
            set
            {
                OnTimeMarkerChanging(value);
                ReportPropertyChanging("TimeMarker");
                _TimeMarker = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TimeMarker");
                OnTimeMarkerChanged();
            }
        }
        private global::System.String _TimeMarker;
        partial void OnTimeMarkerChanging(global::System.String value);
        partial void OnTimeMarkerChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String URL
        {
            get
            {
                return _URL;
            }
            set
            {
                OnURLChanging(value);
                ReportPropertyChanging("URL");
                _URL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("URL");
                OnURLChanged();
            }
        }
        private global::System.String _URL;
        partial void OnURLChanging(global::System.String value);
        partial void OnURLChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String Description
        {
            get
            {
                return _Description;
            }
            set
            {
                OnDescriptionChanging(value);
                ReportPropertyChanging("Description");
                _Description = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Description");
                OnDescriptionChanged();
            }
        }
        private global::System.String _Description;
        partial void OnDescriptionChanging(global::System.String value);
        partial void OnDescriptionChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 Product_ScheduleViewAppt
        {
            get
            {
                return _Product_ScheduleViewAppt;
            }
            set
            {
                OnProduct_ScheduleViewApptChanging(value);
                ReportPropertyChanging("Product_ScheduleViewAppt");
                _Product_ScheduleViewAppt = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Product_ScheduleViewAppt");
                OnProduct_ScheduleViewApptChanged();
            }
        }
        private global::System.Int32 _Product_ScheduleViewAppt;
        partial void OnProduct_ScheduleViewApptChanging(global::System.Int32 value);
        partial void OnProduct_ScheduleViewApptChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("ApplicationData", "Product_ScheduleViewAppt", "Product")]
        public Product Product
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Product>("ApplicationData.Product_ScheduleViewAppt", "Product").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Product>("ApplicationData.Product_ScheduleViewAppt", "Product").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<Product> ProductReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Product>("ApplicationData.Product_ScheduleViewAppt", "Product");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Product>("ApplicationData.Product_ScheduleViewAppt", "Product", value);
                }
            }
        }

        #endregion

	    #region ILightSwitchEntityObject Implementation

		Microsoft.LightSwitch.Internal.IEntityImplementation LightSwitchApplication.ScheduleViewAppt.DetailsClass.IImplementation.Product
		{
			get
			{
				return this.Product;
			}
			set
			{
				this.Product = (Product)value;
				if ((__host != null))
				{
					__host.RaisePropertyChanged("Product");
				}
			}
		}
		partial void OnProduct_ScheduleViewApptChanged()
		{
			if ((__host != null))
			{
				__host.RaisePropertyChanged("Product");
			}
		}
		

		Microsoft.LightSwitch.Internal.IEntityImplementationHost Microsoft.LightSwitch.Internal.IEntityImplementation.Host
		{
		    get { return __host; } 
		}

		/// <summary>
		/// Method used by the host layer to provide an implementation host.
		/// This method must only be called once (i.e. do not chain).
		/// </summary>
		/// <param name="host">Object implementing the host interface.</param>
		void Microsoft.LightSwitch.Internal.IEntityImplementation.Initialize(Microsoft.LightSwitch.Internal.IEntityImplementationHost host)
		{
		    __host = host;
		}
		
		/// <summary>
		/// Property setter override to notify host layer.
		/// </summary>
		/// <param name="propertyName">Name of property.</param>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            if (__host != null)
            {
                __host.RaisePropertyChanged(propertyName);
            }
        }

        private Microsoft.LightSwitch.Internal.IEntityImplementationHost __host;
        
        #endregion


	}
    #region Metadata classes

    public partial class ScheduleViewAppt
    {
        internal class Metadata
        {
    		[System.ServiceModel.DomainServices.Server.Include()]
    		public Product Product { get; set; }
        }
    }
    
    #endregion
	
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ApplicationData", Name="Product")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [System.Diagnostics.DebuggerNonUserCode()]
    [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    public partial class Product : EntityObject, LightSwitchApplication.Product.DetailsClass.IImplementation, Microsoft.LightSwitch.Internal.IEntityImplementation
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Product object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        public static Product CreateProduct(global::System.Int32 id, global::System.String name)
        {
            Product product = new Product();
            product.Id = id;
            product.Name = name;
            return product;
        }

        #endregion
    
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 Id
        {
            get
            {
                return _Id;
            }
            set
            {
                if (_Id != value)
                {
                    OnIdChanging(value);
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id");
                    OnIdChanged();
                }
            }
        }
        private global::System.Int32 _Id;
        partial void OnIdChanging(global::System.Int32 value);
        partial void OnIdChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                OnNameChanging(value);
                ReportPropertyChanging("Name");
                _Name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Name");
                OnNameChanged();
            }
        }
        private global::System.String _Name;
        partial void OnNameChanging(global::System.String value);
        partial void OnNameChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("ApplicationData", "Product_ScheduleViewAppt", "ScheduleViewAppt")]
        public EntityCollection<ScheduleViewAppt> ScheduleViewAppts
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ScheduleViewAppt>("ApplicationData.Product_ScheduleViewAppt", "ScheduleViewAppt");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ScheduleViewAppt>("ApplicationData.Product_ScheduleViewAppt", "ScheduleViewAppt", value);
                }
            }
        }

        #endregion


	    #region ILightSwitchEntityObject Implementation

		System.Collections.IEnumerable LightSwitchApplication.Product.DetailsClass.IImplementation.ScheduleViewAppts
		{
			get
			{
				return this.ScheduleViewAppts;
			}
		}
		

		Microsoft.LightSwitch.Internal.IEntityImplementationHost Microsoft.LightSwitch.Internal.IEntityImplementation.Host
		{
		    get { return __host; } 
		}

		/// <summary>
		/// Method used by the host layer to provide an implementation host.
		/// This method must only be called once (i.e. do not chain).
		/// </summary>
		/// <param name="host">Object implementing the host interface.</param>
		void Microsoft.LightSwitch.Internal.IEntityImplementation.Initialize(Microsoft.LightSwitch.Internal.IEntityImplementationHost host)
		{
		    __host = host;
		}
		
		/// <summary>
		/// Property setter override to notify host layer.
		/// </summary>
		/// <param name="propertyName">Name of property.</param>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            if (__host != null)
            {
                __host.RaisePropertyChanged(propertyName);
            }
        }

        private Microsoft.LightSwitch.Internal.IEntityImplementationHost __host;
        
        #endregion


	}
	
	#endregion
}

#pragma warning restore 1591
