namespace LightSwitchApplication
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    public sealed class Product : global::Microsoft.LightSwitch.Framework.Base.EntityObject<global::LightSwitchApplication.Product, global::LightSwitchApplication.Product.DetailsClass>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="global::LightSwitchApplication.Product"/> class.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Product() : 
                this(null)
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="global::LightSwitchApplication.Product"/> class.
        /// </summary>
        /// <param name="entitySet">The entity set.</param>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Product(global::Microsoft.LightSwitch.Framework.EntitySet<global::LightSwitchApplication.Product> entitySet) : 
                base(entitySet)
        {
            global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.Product, global::LightSwitchApplication.Product.DetailsClass>.Initialize(this);
        }
        
        /// <summary>
        /// Gets the application.
        /// </summary>
        /// <value>The application.</value>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        private Microsoft.LightSwitch.IApplication<LightSwitchApplication.DataWorkspace> Application
        {
            get
            {
                return global::LightSwitchApplication.Application.Current;
            }
        }

        /// <summary>
        /// Gets the data workspace.
        /// </summary>
        /// <value>The data workspace.</value>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LightSwitchApplication.DataWorkspace DataWorkspace
        {
            get
            {
                return (global::LightSwitchApplication.DataWorkspace)this.Details.EntitySet.Details.DataService.Details.DataWorkspace;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public int Id
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get
            {
                return global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.Product, global::LightSwitchApplication.Product.DetailsClass>.GetValue<int>(this, global::LightSwitchApplication.Product.DetailsClass.PropertySetProperties.Id);
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            set
            {
                global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.Product, global::LightSwitchApplication.Product.DetailsClass>.SetValue<int>(this, global::LightSwitchApplication.Product.DetailsClass.PropertySetProperties.Id, value);
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public string Name
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get
            {
                return global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.Product, global::LightSwitchApplication.Product.DetailsClass>.GetValue<string>(this, global::LightSwitchApplication.Product.DetailsClass.PropertySetProperties.Name);
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            set
            {
                global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.Product, global::LightSwitchApplication.Product.DetailsClass>.SetValue<string>(this, global::LightSwitchApplication.Product.DetailsClass.PropertySetProperties.Name, value);
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public global::Microsoft.LightSwitch.Framework.EntityCollection<global::LightSwitchApplication.ScheduleViewAppt> ScheduleViewAppts
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get
            {
                return global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.Product, global::LightSwitchApplication.Product.DetailsClass>.GetValue<global::LightSwitchApplication.ScheduleViewAppt>(this, global::LightSwitchApplication.Product.DetailsClass.PropertySetProperties.ScheduleViewAppts);
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public global::Microsoft.LightSwitch.IDataServiceQueryable<global::LightSwitchApplication.ScheduleViewAppt> ScheduleViewApptsQuery
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get
            {
                return global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.Product, global::LightSwitchApplication.Product.DetailsClass>.GetQuery<global::LightSwitchApplication.ScheduleViewAppt>(this, global::LightSwitchApplication.Product.DetailsClass.PropertySetProperties.ScheduleViewAppts);
            }
        }
        
        #region DetailsClass
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sealed class DetailsClass : Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.Product, LightSwitchApplication.Product.DetailsClass, LightSwitchApplication.Product.DetailsClass.IImplementation, LightSwitchApplication.Product.DetailsClass.PropertySet, Microsoft.LightSwitch.Details.Framework.EntityCommandSet<global::LightSwitchApplication.Product, LightSwitchApplication.Product.DetailsClass>, Microsoft.LightSwitch.Details.Framework.EntityMethodSet<global::LightSwitchApplication.Product, LightSwitchApplication.Product.DetailsClass>>
        {
        
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public sealed class PropertySet : Microsoft.LightSwitch.Details.Framework.Base.EntityPropertySet<global::LightSwitchApplication.Product, global::LightSwitchApplication.Product.DetailsClass>
            {

                public PropertySet()
                {
                }

                public Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Product, LightSwitchApplication.Product.DetailsClass, int> Id
                {
                    get
                    {
                        return base.GetItem(global::LightSwitchApplication.Product.DetailsClass.PropertySetProperties.Id) as Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Product, LightSwitchApplication.Product.DetailsClass, int>;
                    }
                }

                public Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Product, LightSwitchApplication.Product.DetailsClass, string> Name
                {
                    get
                    {
                        return base.GetItem(global::LightSwitchApplication.Product.DetailsClass.PropertySetProperties.Name) as Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Product, LightSwitchApplication.Product.DetailsClass, string>;
                    }
                }

                public Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<global::LightSwitchApplication.Product, LightSwitchApplication.Product.DetailsClass, global::LightSwitchApplication.ScheduleViewAppt> ScheduleViewAppts
                {
                    get
                    {
                        return base.GetItem(global::LightSwitchApplication.Product.DetailsClass.PropertySetProperties.ScheduleViewAppts) as Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<global::LightSwitchApplication.Product, LightSwitchApplication.Product.DetailsClass, global::LightSwitchApplication.ScheduleViewAppt>;
                    }
                }
            }
                
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal class PropertySetProperties
            {
                
                [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Product, LightSwitchApplication.Product.DetailsClass, int>.Entry Id;
        
                [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Product, LightSwitchApplication.Product.DetailsClass, string>.Entry Name;
        
                [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<global::LightSwitchApplication.Product, LightSwitchApplication.Product.DetailsClass, global::LightSwitchApplication.ScheduleViewAppt>.Entry ScheduleViewAppts;

                static PropertySetProperties()
                {
                    Id = new Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Product, LightSwitchApplication.Product.DetailsClass, int>.Entry("Id", _Id_Stub, _Id_ComputeIsReadOnly, _Id_Validate, _Id_GetImplementationValue, _Id_SetImplementationValue, _Id_OnValueChanged);
                    Name = new Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Product, LightSwitchApplication.Product.DetailsClass, string>.Entry("Name", _Name_Stub, _Name_ComputeIsReadOnly, _Name_Validate, _Name_GetImplementationValue, _Name_SetImplementationValue, _Name_OnValueChanged);
                    ScheduleViewAppts = new Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<global::LightSwitchApplication.Product, LightSwitchApplication.Product.DetailsClass, global::LightSwitchApplication.ScheduleViewAppt>.Entry("ScheduleViewAppts", _ScheduleViewAppts_Stub, _ScheduleViewAppts_GetReferencedEntities, _ScheduleViewAppts_GetEntityCollection);
                }
        
                private static void _Id_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<Product.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Product, LightSwitchApplication.Product.DetailsClass, int>.Data> c, Product.DetailsClass d, object sf) { c(d, ref d._Id, sf); }

                private static bool _Id_ComputeIsReadOnly(global::LightSwitchApplication.Product e) { return false; }

                private static void _Id_Validate(global::LightSwitchApplication.Product e, Microsoft.LightSwitch.EntityValidationResultsBuilder r) { }

                private static int _Id_GetImplementationValue(Product.DetailsClass d) { return d.ImplementationEntity.Id; }

                private static void _Id_SetImplementationValue(Product.DetailsClass d, int v) { d.ImplementationEntity.Id = v; }

                private static void _Id_OnValueChanged(global::LightSwitchApplication.Product e) { }
        
                private static void _Name_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<Product.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Product, LightSwitchApplication.Product.DetailsClass, string>.Data> c, Product.DetailsClass d, object sf) { c(d, ref d._Name, sf); }

                private static bool _Name_ComputeIsReadOnly(global::LightSwitchApplication.Product e) { return false; }

                private static void _Name_Validate(global::LightSwitchApplication.Product e, Microsoft.LightSwitch.EntityValidationResultsBuilder r) { }

                private static string _Name_GetImplementationValue(Product.DetailsClass d) { return d.ImplementationEntity.Name; }

                private static void _Name_SetImplementationValue(Product.DetailsClass d, string v) { d.ImplementationEntity.Name = v; }

                private static void _Name_OnValueChanged(global::LightSwitchApplication.Product e) { }
        
                private static void _ScheduleViewAppts_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<Product.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<global::LightSwitchApplication.Product, LightSwitchApplication.Product.DetailsClass, global::LightSwitchApplication.ScheduleViewAppt>.Data> c, Product.DetailsClass d, object sf) { c(d, ref d._ScheduleViewAppts, sf); }

                private static System.Collections.Generic.IEnumerable<global::LightSwitchApplication.ScheduleViewAppt> _ScheduleViewAppts_GetReferencedEntities(Product.DetailsClass d) { return d.GetReferencedEntities<global::LightSwitchApplication.ScheduleViewAppt, LightSwitchApplication.ScheduleViewAppt.DetailsClass>(global::LightSwitchApplication.Product.DetailsClass.PropertySetProperties.ScheduleViewAppts, ref d._ScheduleViewAppts); }

                private static System.Collections.IEnumerable _ScheduleViewAppts_GetEntityCollection(Product.DetailsClass d) { return d.ImplementationEntity.ScheduleViewAppts; }
            }

            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private static readonly Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.Product, LightSwitchApplication.Product.DetailsClass>.Entry __ProductEntry;

            static DetailsClass()
            {
                __ProductEntry = new Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.Product, LightSwitchApplication.Product.DetailsClass>.Entry(__Product_CreateNew, __Product_Created, __Product_AllowSaveWithErrors);
            }
        
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Product, LightSwitchApplication.Product.DetailsClass, int>.Data _Id;
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Product, LightSwitchApplication.Product.DetailsClass, string>.Data _Name;
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<global::LightSwitchApplication.Product, LightSwitchApplication.Product.DetailsClass, global::LightSwitchApplication.ScheduleViewAppt>.Data _ScheduleViewAppts;
            
            private static global::LightSwitchApplication.Product __Product_CreateNew(global::Microsoft.LightSwitch.Framework.EntitySet<LightSwitchApplication.Product> es) { return new global::LightSwitchApplication.Product(es); }

            private static void __Product_Created(global::LightSwitchApplication.Product e) { }

            private static bool __Product_AllowSaveWithErrors(global::LightSwitchApplication.Product e) { return false; }

            public DetailsClass()
            {
            }
        
            public new Microsoft.LightSwitch.Details.Framework.EntityCommandSet<LightSwitchApplication.Product, LightSwitchApplication.Product.DetailsClass> Commands
            {
                get
                {
                    return base.Commands;
                }
            }
        
            public new Microsoft.LightSwitch.Details.Framework.EntityMethodSet<LightSwitchApplication.Product, LightSwitchApplication.Product.DetailsClass> Methods
            {
                get
                {
                    return base.Methods;
                }
            }
        
            public new LightSwitchApplication.Product.DetailsClass.PropertySet Properties
            {
                get
                {
                    return base.Properties;
                }
            }

            #region DetailsClass.IImplementation

            public interface IImplementation : Microsoft.LightSwitch.Internal.IEntityImplementation
            {
                int Id
                {
                    get;
                    set;
                }

                string Name
                {
                    get;
                    set;
                }

                System.Collections.IEnumerable ScheduleViewAppts { get; }
            }
            #endregion
        }
        #endregion
    }
}
