using System;
using System.Data.Objects.DataClasses;

namespace EVVEVAN.Redesign.Configuration.Repository.Model
{
    #region Contexts
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public partial class Dr_Redesign_ConfigurationEntities : global::System.Data.Objects.ObjectContext
    {
        #region Constructors
    
        /// <summary>
        /// Initializes a new Dr_Redesign_ConfigurationEntities object using the connection string found in the 'Dr_Redesign_ConfigurationEntities' section of the application configuration file.
        /// </summary>
        public Dr_Redesign_ConfigurationEntities() : 
                base("name=Dr_Redesign_ConfigurationEntities", "Dr_Redesign_ConfigurationEntities")
        {
            // Every constructor turns lazy loading on, so related Application or collection
            // properties may issue a query on first access while the context is still open.
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Initialize a new Dr_Redesign_ConfigurationEntities object.
        /// </summary>
        public Dr_Redesign_ConfigurationEntities(string connectionString) : 
                base(connectionString, "Dr_Redesign_ConfigurationEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Initialize a new Dr_Redesign_ConfigurationEntities object.
        /// </summary>
        public Dr_Redesign_ConfigurationEntities(global::System.Data.EntityClient.EntityConnection connection) : 
                base(connection, "Dr_Redesign_ConfigurationEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        #endregion
    
        #region ObjectSet Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<Application> Applications
        {
            get
            {
                // The set is created once per context and cached; the name passed must match the
                // entity set name in the model or the call fails at runtime.
                if ((this._Applications == null))
                {
                    this._Applications = base.CreateObjectSet<Application>("Applications");
                }
                return this._Applications;
            }
        }
        private global::System.Data.Objects.ObjectSet<Application> _Applications;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<Navigation> Navigations
        {
            get
            {
                if ((this._Navigations == null))
                {
                    this._Navigations = base.CreateObjectSet<Navigation>("Navigations");
                }
                return this._Navigations;
            }
        }
        private global::System.Data.Objects.ObjectSet<Navigation> _Navigations;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<FullWidthUrl> FullWidthUrls
        {
            get
            {
                if ((this._FullWidthUrls == null))
                {
                    this._FullWidthUrls = base.CreateObjectSet<FullWidthUrl>("FullWidthUrls");
                }
                return this._FullWidthUrls;
            }
        }
        private global::System.Data.Objects.ObjectSet<FullWidthUrl> _FullWidthUrls;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<ComponentFilter> ComponentFilters
        {
            get
            {
                if ((this._ComponentFilters == null))
                {
                    this._ComponentFilters = base.CreateObjectSet<ComponentFilter>("ComponentFilters");
                }
                return this._ComponentFilters;
            }
        }
        private global::System.Data.Objects.ObjectSet<ComponentFilter> _ComponentFilters;
        #endregion
        #region AddTo Methods
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Applications EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToApplications(Application application)
        {
            // The string must equal the entity set name; a misspelling is only caught when the
            // call runs.
            base.AddObject("Applications", application);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the Navigations EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToNavigations(Navigation navigation)
        {
            base.AddObject("Navigations", navigation);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the FullWidthUrls EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToFullWidthUrls(FullWidthUrl fullWidthUrl)
        {
            base.AddObject("FullWidthUrls", fullWidthUrl);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the ComponentFilters EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToComponentFilters(ComponentFilter componentFilter)
        {
            base.AddObject("ComponentFilters", componentFilter);
        }
        #endregion
    }

    #endregion

    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Dr_Redesign_ConfigurationModel", Name="Application")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class Application : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Application object.
        /// </summary>
        /// <param name="name">Initial value of the name property.</param>
        /// <param name="id">Initial value of the id property.</param>
        public static Application CreateApplication(global::System.String name, global::System.Int32 id)
        {
            // Sets only the non-nullable properties, so an object built here satisfies the model's
            // required columns before other values are filled in.
            Application application = new Application();
            application.name = name;
            application.id = id;
            return application;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String name
        {
            get
            {
                return _name;
            }
            set
            {
                OnnameChanging(value);
                ReportPropertyChanging("name");
                // The false argument rejects null, because the column is declared not nullable;
                // setting null throws instead of reaching the database.
                _name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("name");
                OnnameChanged();
            }
        }
        private global::System.String _name;
        #endregion
    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("Dr_Redesign_ConfigurationModel", "FK_Navigation_Application", "Navigation")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<Navigation> Navigations
        {
            get
            {
                // The relationship name and role strings must match the model's association
                // exactly, or the related collection cannot be resolved.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Navigation>("Dr_Redesign_ConfigurationModel.FK_Navigation_Application", "Navigation");
            }
            set
            {
                // A null assignment is ignored, so the collection can never be cleared this way; a
                // serializer restoring the property passes a non-null value.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Navigation>("Dr_Redesign_ConfigurationModel.FK_Navigation_Application", "Navigation", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("Dr_Redesign_ConfigurationModel", "FK_FullWidthUrl_Application", "FullWidthUrl")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<FullWidthUrl> FullWidthUrls
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<FullWidthUrl>("Dr_Redesign_ConfigurationModel.FK_FullWidthUrl_Application", "FullWidthUrl");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<FullWidthUrl>("Dr_Redesign_ConfigurationModel.FK_FullWidthUrl_Application", "FullWidthUrl", value);
                }
            }
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 id
        {
            get
            {
                return _id;
            }
            set
            {
                // The key is only reported as changed when the value differs, so re-assigning the
                // same id on a tracked object does not count as a key change.
                if (_id != value)
                {
                    OnidChanging(value);
                    ReportPropertyChanging("id");
                    _id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id");
                    OnidChanged();
                }
            }
        }
        private global::System.Int32 _id;

        #endregion

        #region Changed Methods
        partial void OnnameChanging(global::System.String value);
        partial void OnnameChanged();
        partial void OnidChanging(global::System.Int32 value);
        partial void OnidChanged();
        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Dr_Redesign_ConfigurationModel", Name="ComponentFilter")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class ComponentFilter : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new ComponentFilter object.
        /// </summary>
        /// <param name="filterID">Initial value of the FilterID property.</param>
        /// <param name="filterName">Initial value of the FilterName property.</param>
        /// <param name="filterUrl">Initial value of the FilterUrl property.</param>
        public static ComponentFilter CreateComponentFilter(global::System.Int32 filterID, global::System.String filterName, global::System.String filterUrl)
        {
            ComponentFilter componentFilter = new ComponentFilter();
            // FilterID is the entity key; two filters created with the same id cannot both be
            // tracked by one context.
            componentFilter.FilterID = filterID;
            componentFilter.FilterName = filterName;
            componentFilter.FilterUrl = filterUrl;
            return componentFilter;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 FilterID
        {
            get
            {
                return _FilterID;
            }
            set
            {
                if (_FilterID != value)
                {
                    OnFilterIDChanging(value);
                    ReportPropertyChanging("FilterID");
                    _FilterID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("FilterID");
                    OnFilterIDChanged();
                }
            }
        }
        private global::System.Int32 _FilterID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FilterName
        {
            get
            {
                return _FilterName;
            }
            set
            {
                OnFilterNameChanging(value);
                ReportPropertyChanging("FilterName");
                // Rejects null because FilterName is declared not nullable.
                _FilterName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("FilterName");
                OnFilterNameChanged();
            }
        }
        private global::System.String _FilterName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FilterUrl
        {
            get
            {
                return _FilterUrl;
            }
            set
            {
                OnFilterUrlChanging(value);
                ReportPropertyChanging("FilterUrl");
                _FilterUrl = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("FilterUrl");
                OnFilterUrlChanged();
            }
        }
        private global::System.String _FilterUrl;
        #endregion
    
        #region Changed Methods
        partial void OnFilterIDChanging(global::System.Int32 value);
        partial void OnFilterIDChanged();
        partial void OnFilterNameChanging(global::System.String value);
        partial void OnFilterNameChanged();
        partial void OnFilterUrlChanging(global::System.String value);
        partial void OnFilterUrlChanged();
        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Dr_Redesign_ConfigurationModel", Name="FullWidthUrl")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class FullWidthUrl : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new FullWidthUrl object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="url">Initial value of the Url property.</param>
        /// <param name="applicationId">Initial value of the ApplicationId property.</param>
        public static FullWidthUrl CreateFullWidthUrl(global::System.Int32 id, global::System.String url, global::System.Int32 applicationId)
        {
            FullWidthUrl fullWidthUrl = new FullWidthUrl();
            // Id alone is the key here, unlike Navigation, whose key is made of three columns.
            fullWidthUrl.Id = id;
            fullWidthUrl.Url = url;
            fullWidthUrl.ApplicationId = applicationId;
            return fullWidthUrl;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Url
        {
            get
            {
                return _Url;
            }
            set
            {
                OnUrlChanging(value);
                ReportPropertyChanging("Url");
                _Url = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Url");
                OnUrlChanged();
            }
        }
        private global::System.String _Url;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ApplicationId
        {
            get
            {
                return _ApplicationId;
            }
            set
            {
                // ApplicationId has no equality guard, so each assignment reports a change even
                // when the value is the same.
                OnApplicationIdChanging(value);
                ReportPropertyChanging("ApplicationId");
                _ApplicationId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ApplicationId");
                OnApplicationIdChanged();
            }
        }
        private global::System.Int32 _ApplicationId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ContentUrl
        {
            get
            {
                return _ContentUrl;
            }
            set
            {
                OnContentUrlChanging(value);
                ReportPropertyChanging("ContentUrl");
                // The true argument allows null, matching the nullable ContentUrl column.
                _ContentUrl = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ContentUrl");
                OnContentUrlChanged();
            }
        }
        private global::System.String _ContentUrl;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Boolean> IsIFrame
        {
            get
            {
                return _IsIFrame;
            }
            set
            {
                OnIsIFrameChanging(value);
                ReportPropertyChanging("IsIFrame");
                // IsIFrame may be null; readers must choose a default, and the repository maps
                // null to false.
                _IsIFrame = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsIFrame");
                OnIsIFrameChanged();
            }
        }
        private Nullable<global::System.Boolean> _IsIFrame;
        #endregion
    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("Dr_Redesign_ConfigurationModel", "FK_FullWidthUrl_Application", "Application")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Application Application
        {
            get
            {
                // Reading Value may trigger a lazy load when the reference is not loaded, which
                // needs the owning context to be open.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Application>("Dr_Redesign_ConfigurationModel.FK_FullWidthUrl_Application", "Application").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Application>("Dr_Redesign_ConfigurationModel.FK_FullWidthUrl_Application", "Application").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<Application> ApplicationReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Application>("Dr_Redesign_ConfigurationModel.FK_FullWidthUrl_Application", "Application");
            }
            set
            {
                // A null assignment leaves the existing reference untouched.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Application>("Dr_Redesign_ConfigurationModel.FK_FullWidthUrl_Application", "Application", value);
                }
            }
        }

        #endregion

        #region Changed Methods
        partial void OnIdChanging(global::System.Int32 value);
        partial void OnIdChanged();
        partial void OnUrlChanging(global::System.String value);
        partial void OnUrlChanged();
        partial void OnApplicationIdChanging(global::System.Int32 value);
        partial void OnApplicationIdChanged();
        partial void OnContentUrlChanging(global::System.String value);
        partial void OnContentUrlChanged();
        partial void OnIsIFrameChanging(Nullable<global::System.Boolean> value);
        partial void OnIsIFrameChanged();
        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Dr_Redesign_ConfigurationModel", Name="Navigation")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class Navigation : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Navigation object.
        /// </summary>
        /// <param name="diplayName">Initial value of the DiplayName property.</param>
        /// <param name="path">Initial value of the Path property.</param>
        /// <param name="applicationId">Initial value of the ApplicationId property.</param>
        public static Navigation CreateNavigation(global::System.String diplayName, global::System.String path, global::System.Int32 applicationId)
        {
            Navigation navigation = new Navigation();
            // DiplayName, Path and ApplicationId together form the key, so each must be set before
            // the object is attached.
            navigation.DiplayName = diplayName;
            navigation.Path = path;
            navigation.ApplicationId = applicationId;
            return navigation;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DiplayName
        {
            get
            {
                return _DiplayName;
            }
            set
            {
                // DiplayName is part of the key, so the change is only reported when the value
                // really differs.
                if (_DiplayName != value)
                {
                    OnDiplayNameChanging(value);
                    ReportPropertyChanging("DiplayName");
                    _DiplayName = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("DiplayName");
                    OnDiplayNameChanged();
                }
            }
        }
        private global::System.String _DiplayName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Path
        {
            get
            {
                return _Path;
            }
            set
            {
                // Path is also a key column; two entries of one application with the same name and
                // path collide.
                if (_Path != value)
                {
                    OnPathChanging(value);
                    ReportPropertyChanging("Path");
                    _Path = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Path");
                    OnPathChanged();
                }
            }
        }
        private global::System.String _Path;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> Order
        {
            get
            {
                return _Order;
            }
            set
            {
                OnOrderChanging(value);
                ReportPropertyChanging("Order");
                // Order is nullable; the repository maps null to 0, so such entries share a
                // position with entries stored as 0.
                _Order = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Order");
                OnOrderChanged();
            }
        }
        private Nullable<global::System.Int32> _Order;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ApplicationId
        {
            get
            {
                return _ApplicationId;
            }
            set
            {
                // ApplicationId is both a key column and the foreign key to Application.
                if (_ApplicationId != value)
                {
                    OnApplicationIdChanging(value);
                    ReportPropertyChanging("ApplicationId");
                    _ApplicationId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ApplicationId");
                    OnApplicationIdChanged();
                }
            }
        }
        private global::System.Int32 _ApplicationId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Pattern
        {
            get
            {
                return _Pattern;
            }
            set
            {
                OnPatternChanging(value);
                ReportPropertyChanging("Pattern");
                // Pattern may be null and is passed to callers unchanged.
                _Pattern = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Pattern");
                OnPatternChanged();
            }
        }
        private global::System.String _Pattern;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Boolean> IsVisible
        {
            get
            {
                return _IsVisible;
            }
            set
            {
                OnIsVisibleChanging(value);
                ReportPropertyChanging("IsVisible");
                // IsVisible may be null; the repository treats null as visible.
                _IsVisible = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsVisible");
                OnIsVisibleChanged();
            }
        }
        private Nullable<global::System.Boolean> _IsVisible;
        #endregion
    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("Dr_Redesign_ConfigurationModel", "FK_Navigation_Application", "Application")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Application Application
        {
            get
            {
                // Used by the repository's filter on the application name, which is translated to
                // SQL rather than loaded lazily.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Application>("Dr_Redesign_ConfigurationModel.FK_Navigation_Application", "Application").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Application>("Dr_Redesign_ConfigurationModel.FK_Navigation_Application", "Application").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<Application> ApplicationReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Application>("Dr_Redesign_ConfigurationModel.FK_Navigation_Application", "Application");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Application>("Dr_Redesign_ConfigurationModel.FK_Navigation_Application", "Application", value);
                }
            }
        }

        #endregion

        #region Changed Methods
        partial void OnDiplayNameChanging(global::System.String value);
        partial void OnDiplayNameChanged();
        partial void OnPathChanging(global::System.String value);
        partial void OnPathChanged();
        partial void OnOrderChanging(Nullable<global::System.Int32> value);
        partial void OnOrderChanged();
        partial void OnApplicationIdChanging(global::System.Int32 value);
        partial void OnApplicationIdChanged();
        partial void OnPatternChanging(global::System.String value);
        partial void OnPatternChanged();
        partial void OnIsVisibleChanging(Nullable<global::System.Boolean> value);
        partial void OnIsVisibleChanged();
        #endregion

    }

    #endregion

}
