// The LINQ to SQL mapping of the database (the form the O/R designer generates from dbo.dbml, without its
// partial-method hooks). CreateDatabase() builds the whole schema from these attributes.
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace TelneVik.Data
{
	[Database(Name="TelneVik")]
	public partial class dboDataContext : DataContext
	{
		private static MappingSource mappingSource = new AttributeMappingSource();

		partial void OnCreated();

		public dboDataContext(string connection) : base(connection, mappingSource)
		{
			OnCreated();
		}

		public Table<Batch> Batches { get { return this.GetTable<Batch>(); } }
		public Table<Cashier> Cashiers { get { return this.GetTable<Cashier>(); } }
		public Table<Cheque> Cheques { get { return this.GetTable<Cheque>(); } }
		public Table<ChequeBasket> ChequeBaskets { get { return this.GetTable<ChequeBasket>(); } }
		public Table<ChequePayment> ChequePayments { get { return this.GetTable<ChequePayment>(); } }
		public Table<Country> Countries { get { return this.GetTable<Country>(); } }
		public Table<Currency> Currencies { get { return this.GetTable<Currency>(); } }
		public Table<Customer> Customers { get { return this.GetTable<Customer>(); } }
		public Table<DefaultValue> DefaultValues { get { return this.GetTable<DefaultValue>(); } }
		public Table<Document> Documents { get { return this.GetTable<Document>(); } }
		public Table<DocumentBatch> DocumentBatches { get { return this.GetTable<DocumentBatch>(); } }
		public Table<Encashment> Encashments { get { return this.GetTable<Encashment>(); } }
		public Table<Factory> Factories { get { return this.GetTable<Factory>(); } }
		public Table<InstallmentPlan> InstallmentPlans { get { return this.GetTable<InstallmentPlan>(); } }
		public Table<ItemImage> ItemImages { get { return this.GetTable<ItemImage>(); } }
		public Table<MobileBasket> MobileBaskets { get { return this.GetTable<MobileBasket>(); } }
		public Table<OFD> OFDs { get { return this.GetTable<OFD>(); } }
		public Table<Payment> Payments { get { return this.GetTable<Payment>(); } }
		public Table<Product> Products { get { return this.GetTable<Product>(); } }
		public Table<ProductGroup> ProductGroups { get { return this.GetTable<ProductGroup>(); } }
		public Table<Session> Sessions { get { return this.GetTable<Session>(); } }
		public Table<Setting> Settings { get { return this.GetTable<Setting>(); } }
		public Table<Supplier> Suppliers { get { return this.GetTable<Supplier>(); } }
		public Table<Unit> Units { get { return this.GetTable<Unit>(); } }
		public Table<User> Users { get { return this.GetTable<User>(); } }
		public Table<UserSetting> UserSettings { get { return this.GetTable<UserSetting>(); } }
	}

	/// <summary>
	/// The entity base class set in the designer: change notification for LINQ to SQL's change tracking.
	/// </summary>
	public abstract class EntityBase : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging()
		{
			if (this.PropertyChanging != null)
				this.PropertyChanging(this, emptyChangingEventArgs);
		}

		protected virtual void SendPropertyChanged(String propertyName)
		{
			if (this.PropertyChanged != null)
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}
	}

	[Table(Name="dbo.Batchs")]
	public partial class Batch : EntityBase
	{
		private int _ID;
		private int _DocumentBatchID;
		private int _ProductID;
		private int? _UnitID;
		private int? _CountryID;
		private int? _FactoryID;
		private int _StartQuantity;
		private int _CurrentQuantity;
		private decimal? _SellPrice;
		private decimal? _WholeSellPrice;
		private string _Barcode;
		private DateTime? _ExpireDate;
		private DateTime _ActivationDate;
		private bool _IsActive;
		private bool _IsImport;
		private string _Notes;
		private EntityRef<DocumentBatch> _DocumentBatch;
		private EntityRef<Product> _Product;
		private EntityRef<Unit> _Unit;
		private EntityRef<Country> _Country;
		private EntityRef<Factory> _Factory;

		public Batch()
		{
			this._DocumentBatch = default(EntityRef<DocumentBatch>);
			this._Product = default(EntityRef<Product>);
			this._Unit = default(EntityRef<Unit>);
			this._Country = default(EntityRef<Country>);
			this._Factory = default(EntityRef<Factory>);
		}

		[Column(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID { get { return this._ID; } set { if (this._ID != value) { this.SendPropertyChanging(); this._ID = value; this.SendPropertyChanged("ID"); } } }

		[Column(Storage="_DocumentBatchID", DbType="Int NOT NULL")]
		public int DocumentBatchID { get { return this._DocumentBatchID; } set { if (this._DocumentBatchID != value) { if (this._DocumentBatch.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException(); this.SendPropertyChanging(); this._DocumentBatchID = value; this.SendPropertyChanged("DocumentBatchID"); } } }

		[Column(Storage="_ProductID", DbType="Int NOT NULL")]
		public int ProductID { get { return this._ProductID; } set { if (this._ProductID != value) { if (this._Product.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException(); this.SendPropertyChanging(); this._ProductID = value; this.SendPropertyChanged("ProductID"); } } }

		[Column(Storage="_UnitID", DbType="Int")]
		public int? UnitID { get { return this._UnitID; } set { if (this._UnitID != value) { if (this._Unit.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException(); this.SendPropertyChanging(); this._UnitID = value; this.SendPropertyChanged("UnitID"); } } }

		[Column(Storage="_CountryID", DbType="Int")]
		public int? CountryID { get { return this._CountryID; } set { if (this._CountryID != value) { if (this._Country.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException(); this.SendPropertyChanging(); this._CountryID = value; this.SendPropertyChanged("CountryID"); } } }

		[Column(Storage="_FactoryID", DbType="Int")]
		public int? FactoryID { get { return this._FactoryID; } set { if (this._FactoryID != value) { if (this._Factory.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException(); this.SendPropertyChanging(); this._FactoryID = value; this.SendPropertyChanged("FactoryID"); } } }

		[Column(Storage="_StartQuantity", DbType="Int NOT NULL")]
		public int StartQuantity { get { return this._StartQuantity; } set { if (this._StartQuantity != value) { this.SendPropertyChanging(); this._StartQuantity = value; this.SendPropertyChanged("StartQuantity"); } } }

		[Column(Storage="_CurrentQuantity", DbType="Int NOT NULL")]
		public int CurrentQuantity { get { return this._CurrentQuantity; } set { if (this._CurrentQuantity != value) { this.SendPropertyChanging(); this._CurrentQuantity = value; this.SendPropertyChanged("CurrentQuantity"); } } }

		[Column(Storage="_SellPrice", DbType="Decimal(18,4)")]
		public decimal? SellPrice { get { return this._SellPrice; } set { if (this._SellPrice != value) { this.SendPropertyChanging(); this._SellPrice = value; this.SendPropertyChanged("SellPrice"); } } }

		[Column(Storage="_WholeSellPrice", DbType="Decimal(18,4)")]
		public decimal? WholeSellPrice { get { return this._WholeSellPrice; } set { if (this._WholeSellPrice != value) { this.SendPropertyChanging(); this._WholeSellPrice = value; this.SendPropertyChanged("WholeSellPrice"); } } }

		[Column(Storage="_Barcode", DbType="NVarChar(250)")]
		public string Barcode { get { return this._Barcode; } set { if (this._Barcode != value) { this.SendPropertyChanging(); this._Barcode = value; this.SendPropertyChanged("Barcode"); } } }

		[Column(Storage="_ExpireDate", DbType="DateTime")]
		public DateTime? ExpireDate { get { return this._ExpireDate; } set { if (this._ExpireDate != value) { this.SendPropertyChanging(); this._ExpireDate = value; this.SendPropertyChanged("ExpireDate"); } } }

		[Column(Storage="_ActivationDate", DbType="DateTime NOT NULL")]
		public DateTime ActivationDate { get { return this._ActivationDate; } set { if (this._ActivationDate != value) { this.SendPropertyChanging(); this._ActivationDate = value; this.SendPropertyChanged("ActivationDate"); } } }

		[Column(Storage="_IsActive", DbType="Bit NOT NULL")]
		public bool IsActive { get { return this._IsActive; } set { if (this._IsActive != value) { this.SendPropertyChanging(); this._IsActive = value; this.SendPropertyChanged("IsActive"); } } }

		[Column(Storage="_IsImport", DbType="Bit NOT NULL")]
		public bool IsImport { get { return this._IsImport; } set { if (this._IsImport != value) { this.SendPropertyChanging(); this._IsImport = value; this.SendPropertyChanged("IsImport"); } } }

		[Column(Storage="_Notes", DbType="NVarChar(MAX)")]
		public string Notes { get { return this._Notes; } set { if (this._Notes != value) { this.SendPropertyChanging(); this._Notes = value; this.SendPropertyChanged("Notes"); } } }

		[Association(Name="DocumentBatch_Batch", Storage="_DocumentBatch", ThisKey="DocumentBatchID", OtherKey="ID", IsForeignKey=true)]
		public DocumentBatch DocumentBatch
		{
			get { return this._DocumentBatch.Entity; }
			set
			{
				DocumentBatch previousValue = this._DocumentBatch.Entity;
				if (previousValue != value || this._DocumentBatch.HasLoadedOrAssignedValue == false)
				{
					this.SendPropertyChanging();
					if (previousValue != null)
					{
						this._DocumentBatch.Entity = null;
						previousValue.Batch = null;
					}
					this._DocumentBatch.Entity = value;
					if (value != null)
					{
						value.Batch = this;
						this._DocumentBatchID = value.ID;
					}
					else
						this._DocumentBatchID = default(int);
					this.SendPropertyChanged("DocumentBatch");
				}
			}
		}

		[Association(Name="Product_Batch", Storage="_Product", ThisKey="ProductID", OtherKey="ID", IsForeignKey=true)]
		public Product Product
		{
			get { return this._Product.Entity; }
			set
			{
				Product previousValue = this._Product.Entity;
				if (previousValue != value || this._Product.HasLoadedOrAssignedValue == false)
				{
					this.SendPropertyChanging();
					this._Product.Entity = value;
					if (value != null)
					{
						this._ProductID = value.ID;
					}
					else
						this._ProductID = default(int);
					this.SendPropertyChanged("Product");
				}
			}
		}

		[Association(Name="Unit_Batch", Storage="_Unit", ThisKey="UnitID", OtherKey="ID", IsForeignKey=true)]
		public Unit Unit
		{
			get { return this._Unit.Entity; }
			set
			{
				Unit previousValue = this._Unit.Entity;
				if (previousValue != value || this._Unit.HasLoadedOrAssignedValue == false)
				{
					this.SendPropertyChanging();
					this._Unit.Entity = value;
					if (value != null)
					{
						this._UnitID = value.ID;
					}
					else
						this._UnitID = default(int?);
					this.SendPropertyChanged("Unit");
				}
			}
		}

		[Association(Name="Country_Batch", Storage="_Country", ThisKey="CountryID", OtherKey="ID", IsForeignKey=true)]
		public Country Country
		{
			get { return this._Country.Entity; }
			set
			{
				Country previousValue = this._Country.Entity;
				if (previousValue != value || this._Country.HasLoadedOrAssignedValue == false)
				{
					this.SendPropertyChanging();
					this._Country.Entity = value;
					if (value != null)
					{
						this._CountryID = value.ID;
					}
					else
						this._CountryID = default(int?);
					this.SendPropertyChanged("Country");
				}
			}
		}

		[Association(Name="Factory_Batch", Storage="_Factory", ThisKey="FactoryID", OtherKey="ID", IsForeignKey=true)]
		public Factory Factory
		{
			get { return this._Factory.Entity; }
			set
			{
				Factory previousValue = this._Factory.Entity;
				if (previousValue != value || this._Factory.HasLoadedOrAssignedValue == false)
				{
					this.SendPropertyChanging();
					this._Factory.Entity = value;
					if (value != null)
					{
						this._FactoryID = value.ID;
					}
					else
						this._FactoryID = default(int?);
					this.SendPropertyChanged("Factory");
				}
			}
		}
	}

	[Table(Name="dbo.Cashiers")]
	public partial class Cashier : EntityBase
	{
		private int _ID;
		private string _Name;
		private bool _IsActive;
		private bool _IsChequePrint;

		[Column(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID { get { return this._ID; } set { if (this._ID != value) { this.SendPropertyChanging(); this._ID = value; this.SendPropertyChanged("ID"); } } }

		[Column(Storage="_Name", DbType="NVarChar(250)")]
		public string Name { get { return this._Name; } set { if (this._Name != value) { this.SendPropertyChanging(); this._Name = value; this.SendPropertyChanged("Name"); } } }

		[Column(Storage="_IsActive", DbType="Bit NOT NULL")]
		public bool IsActive { get { return this._IsActive; } set { if (this._IsActive != value) { this.SendPropertyChanging(); this._IsActive = value; this.SendPropertyChanged("IsActive"); } } }

		[Column(Storage="_IsChequePrint", DbType="Bit NOT NULL")]
		public bool IsChequePrint { get { return this._IsChequePrint; } set { if (this._IsChequePrint != value) { this.SendPropertyChanging(); this._IsChequePrint = value; this.SendPropertyChanged("IsChequePrint"); } } }
	}

	[Table(Name="dbo.Cheques")]
	public partial class Cheque : EntityBase
	{
		private int _ID;
		private int _SessionID;
		private int _UserID;
		private int? _ModifiedUserID;
		private int? _CustomerId;
		private int? _ParentID;
		private byte _PriceType;
		private DateTime _CreatedDate;
		private DateTime _ModifiedDate;
		private bool _IsPaid;
		private bool _IsDeferred;
		private bool? _OfdRegistered;
		private string _Notes;
		private DateTime? _SyncTime;
		private EntityRef<Session> _Session;
		private EntityRef<User> _User;
		private EntityRef<User> _User1;
		private EntitySet<ChequeBasket> _ChequeBaskets;
		private EntitySet<ChequePayment> _ChequePayments;

		public Cheque()
		{
			this._ChequeBaskets = new EntitySet<ChequeBasket>(new Action<ChequeBasket>(this.attach_ChequeBaskets), new Action<ChequeBasket>(this.detach_ChequeBaskets));
			this._ChequePayments = new EntitySet<ChequePayment>(new Action<ChequePayment>(this.attach_ChequePayments), new Action<ChequePayment>(this.detach_ChequePayments));
			this._Session = default(EntityRef<Session>);
			this._User = default(EntityRef<User>);
			this._User1 = default(EntityRef<User>);
		}

		[Column(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID { get { return this._ID; } set { if (this._ID != value) { this.SendPropertyChanging(); this._ID = value; this.SendPropertyChanged("ID"); } } }

		[Column(Storage="_SessionID", DbType="Int NOT NULL")]
		public int SessionID { get { return this._SessionID; } set { if (this._SessionID != value) { if (this._Session.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException(); this.SendPropertyChanging(); this._SessionID = value; this.SendPropertyChanged("SessionID"); } } }

		[Column(Storage="_UserID", DbType="Int NOT NULL")]
		public int UserID { get { return this._UserID; } set { if (this._UserID != value) { if (this._User.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException(); this.SendPropertyChanging(); this._UserID = value; this.SendPropertyChanged("UserID"); } } }

		[Column(Storage="_ModifiedUserID", DbType="Int")]
		public int? ModifiedUserID { get { return this._ModifiedUserID; } set { if (this._ModifiedUserID != value) { if (this._User1.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException(); this.SendPropertyChanging(); this._ModifiedUserID = value; this.SendPropertyChanged("ModifiedUserID"); } } }

		[Column(Name="CustomerID", Storage="_CustomerId", DbType="Int")]
		public int? CustomerId { get { return this._CustomerId; } set { if (this._CustomerId != value) { this.SendPropertyChanging(); this._CustomerId = value; this.SendPropertyChanged("CustomerId"); } } }

		[Column(Storage="_ParentID", DbType="Int")]
		public int? ParentID { get { return this._ParentID; } set { if (this._ParentID != value) { this.SendPropertyChanging(); this._ParentID = value; this.SendPropertyChanged("ParentID"); } } }

		[Column(Storage="_PriceType", DbType="TinyInt NOT NULL")]
		public byte PriceType { get { return this._PriceType; } set { if (this._PriceType != value) { this.SendPropertyChanging(); this._PriceType = value; this.SendPropertyChanged("PriceType"); } } }

		[Column(Storage="_CreatedDate", DbType="DateTime NOT NULL")]
		public DateTime CreatedDate { get { return this._CreatedDate; } set { if (this._CreatedDate != value) { this.SendPropertyChanging(); this._CreatedDate = value; this.SendPropertyChanged("CreatedDate"); } } }

		[Column(Storage="_ModifiedDate", DbType="DateTime NOT NULL")]
		public DateTime ModifiedDate { get { return this._ModifiedDate; } set { if (this._ModifiedDate != value) { this.SendPropertyChanging(); this._ModifiedDate = value; this.SendPropertyChanged("ModifiedDate"); } } }

		[Column(Storage="_IsPaid", DbType="Bit NOT NULL")]
		public bool IsPaid { get { return this._IsPaid; } set { if (this._IsPaid != value) { this.SendPropertyChanging(); this._IsPaid = value; this.SendPropertyChanged("IsPaid"); } } }

		[Column(Storage="_IsDeferred", DbType="Bit NOT NULL")]
		public bool IsDeferred { get { return this._IsDeferred; } set { if (this._IsDeferred != value) { this.SendPropertyChanging(); this._IsDeferred = value; this.SendPropertyChanged("IsDeferred"); } } }

		[Column(Name="OFDRegistered", Storage="_OfdRegistered", DbType="Bit")]
		public bool? OfdRegistered { get { return this._OfdRegistered; } set { if (this._OfdRegistered != value) { this.SendPropertyChanging(); this._OfdRegistered = value; this.SendPropertyChanged("OfdRegistered"); } } }

		[Column(Storage="_Notes", DbType="NVarChar(MAX)")]
		public string Notes { get { return this._Notes; } set { if (this._Notes != value) { this.SendPropertyChanging(); this._Notes = value; this.SendPropertyChanged("Notes"); } } }

		[Column(Storage="_SyncTime", DbType="DateTime")]
		public DateTime? SyncTime { get { return this._SyncTime; } set { if (this._SyncTime != value) { this.SendPropertyChanging(); this._SyncTime = value; this.SendPropertyChanged("SyncTime"); } } }

		[Association(Name="Session_Cheque", Storage="_Session", ThisKey="SessionID", OtherKey="ID", IsForeignKey=true)]
		public Session Session
		{
			get { return this._Session.Entity; }
			set
			{
				Session previousValue = this._Session.Entity;
				if (previousValue != value || this._Session.HasLoadedOrAssignedValue == false)
				{
					this.SendPropertyChanging();
					this._Session.Entity = value;
					if (value != null)
					{
						this._SessionID = value.ID;
					}
					else
						this._SessionID = default(int);
					this.SendPropertyChanged("Session");
				}
			}
		}

		[Association(Name="User_Cheque", Storage="_User", ThisKey="UserID", OtherKey="ID", IsForeignKey=true)]
		public User User
		{
			get { return this._User.Entity; }
			set
			{
				User previousValue = this._User.Entity;
				if (previousValue != value || this._User.HasLoadedOrAssignedValue == false)
				{
					this.SendPropertyChanging();
					this._User.Entity = value;
					if (value != null)
					{
						this._UserID = value.ID;
					}
					else
						this._UserID = default(int);
					this.SendPropertyChanged("User");
				}
			}
		}

		[Association(Name="User_Cheque1", Storage="_User1", ThisKey="ModifiedUserID", OtherKey="ID", IsForeignKey=true)]
		public User User1
		{
			get { return this._User1.Entity; }
			set
			{
				User previousValue = this._User1.Entity;
				if (previousValue != value || this._User1.HasLoadedOrAssignedValue == false)
				{
					this.SendPropertyChanging();
					this._User1.Entity = value;
					if (value != null)
					{
						this._ModifiedUserID = value.ID;
					}
					else
						this._ModifiedUserID = default(int?);
					this.SendPropertyChanged("User1");
				}
			}
		}

		[Association(Name="Cheque_ChequeBasket", Storage="_ChequeBaskets", ThisKey="ID", OtherKey="ChequeID")]
		public EntitySet<ChequeBasket> ChequeBaskets { get { return this._ChequeBaskets; } set { this._ChequeBaskets.Assign(value); } }

		private void attach_ChequeBaskets(ChequeBasket entity) { this.SendPropertyChanging(); entity.Cheque = this; }

		private void detach_ChequeBaskets(ChequeBasket entity) { this.SendPropertyChanging(); entity.Cheque = null; }

		[Association(Name="Cheque_ChequePayment", Storage="_ChequePayments", ThisKey="ID", OtherKey="ChequeID")]
		public EntitySet<ChequePayment> ChequePayments { get { return this._ChequePayments; } set { this._ChequePayments.Assign(value); } }

		private void attach_ChequePayments(ChequePayment entity) { this.SendPropertyChanging(); entity.Cheque = this; }

		private void detach_ChequePayments(ChequePayment entity) { this.SendPropertyChanging(); entity.Cheque = null; }
	}

	[Table(Name="dbo.ChequeBaskets")]
	public partial class ChequeBasket : EntityBase
	{
		private int _ID;
		private int _ChequeID;
		private int _DocumentBatchID;
		private int? _ParentID;
		private int _Quantity;
		private int _ReturnQuantity;
		private decimal? _SellPrice;
		private decimal _SoldPrice;
		private decimal _DiscountPercentage;
		private decimal? _CashBack;
		private bool _IsReturned;
		private string _Label;
		private EntityRef<Cheque> _Cheque;
		private EntityRef<DocumentBatch> _DocumentBatch;

		public ChequeBasket()
		{
			this._Cheque = default(EntityRef<Cheque>);
			this._DocumentBatch = default(EntityRef<DocumentBatch>);
		}

		[Column(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID { get { return this._ID; } set { if (this._ID != value) { this.SendPropertyChanging(); this._ID = value; this.SendPropertyChanged("ID"); } } }

		[Column(Storage="_ChequeID", DbType="Int NOT NULL")]
		public int ChequeID { get { return this._ChequeID; } set { if (this._ChequeID != value) { if (this._Cheque.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException(); this.SendPropertyChanging(); this._ChequeID = value; this.SendPropertyChanged("ChequeID"); } } }

		[Column(Storage="_DocumentBatchID", DbType="Int NOT NULL")]
		public int DocumentBatchID { get { return this._DocumentBatchID; } set { if (this._DocumentBatchID != value) { if (this._DocumentBatch.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException(); this.SendPropertyChanging(); this._DocumentBatchID = value; this.SendPropertyChanged("DocumentBatchID"); } } }

		[Column(Storage="_ParentID", DbType="Int")]
		public int? ParentID { get { return this._ParentID; } set { if (this._ParentID != value) { this.SendPropertyChanging(); this._ParentID = value; this.SendPropertyChanged("ParentID"); } } }

		[Column(Storage="_Quantity", DbType="Int NOT NULL")]
		public int Quantity { get { return this._Quantity; } set { if (this._Quantity != value) { this.SendPropertyChanging(); this._Quantity = value; this.SendPropertyChanged("Quantity"); } } }

		[Column(Storage="_ReturnQuantity", DbType="Int NOT NULL")]
		public int ReturnQuantity { get { return this._ReturnQuantity; } set { if (this._ReturnQuantity != value) { this.SendPropertyChanging(); this._ReturnQuantity = value; this.SendPropertyChanged("ReturnQuantity"); } } }

		[Column(Storage="_SellPrice", DbType="Decimal(18,4)")]
		public decimal? SellPrice { get { return this._SellPrice; } set { if (this._SellPrice != value) { this.SendPropertyChanging(); this._SellPrice = value; this.SendPropertyChanged("SellPrice"); } } }

		[Column(Storage="_SoldPrice", DbType="Decimal(18,4) NOT NULL")]
		public decimal SoldPrice { get { return this._SoldPrice; } set { if (this._SoldPrice != value) { this.SendPropertyChanging(); this._SoldPrice = value; this.SendPropertyChanged("SoldPrice"); } } }

		[Column(Storage="_DiscountPercentage", DbType="Decimal(18,4) NOT NULL")]
		public decimal DiscountPercentage { get { return this._DiscountPercentage; } set { if (this._DiscountPercentage != value) { this.SendPropertyChanging(); this._DiscountPercentage = value; this.SendPropertyChanged("DiscountPercentage"); } } }

		[Column(Storage="_CashBack", DbType="Decimal(18,4)")]
		public decimal? CashBack { get { return this._CashBack; } set { if (this._CashBack != value) { this.SendPropertyChanging(); this._CashBack = value; this.SendPropertyChanged("CashBack"); } } }

		[Column(Storage="_IsReturned", DbType="Bit NOT NULL")]
		public bool IsReturned { get { return this._IsReturned; } set { if (this._IsReturned != value) { this.SendPropertyChanging(); this._IsReturned = value; this.SendPropertyChanged("IsReturned"); } } }

		[Column(Storage="_Label", DbType="NVarChar(MAX)")]
		public string Label { get { return this._Label; } set { if (this._Label != value) { this.SendPropertyChanging(); this._Label = value; this.SendPropertyChanged("Label"); } } }

		[Association(Name="Cheque_ChequeBasket", Storage="_Cheque", ThisKey="ChequeID", OtherKey="ID", IsForeignKey=true)]
		public Cheque Cheque
		{
			get { return this._Cheque.Entity; }
			set
			{
				Cheque previousValue = this._Cheque.Entity;
				if (previousValue != value || this._Cheque.HasLoadedOrAssignedValue == false)
				{
					this.SendPropertyChanging();
					if (previousValue != null)
					{
						this._Cheque.Entity = null;
						previousValue.ChequeBaskets.Remove(this);
					}
					this._Cheque.Entity = value;
					if (value != null)
					{
						value.ChequeBaskets.Add(this);
						this._ChequeID = value.ID;
					}
					else
						this._ChequeID = default(int);
					this.SendPropertyChanged("Cheque");
				}
			}
		}

		[Association(Name="DocumentBatch_ChequeBasket", Storage="_DocumentBatch", ThisKey="DocumentBatchID", OtherKey="ID", IsForeignKey=true)]
		public DocumentBatch DocumentBatch
		{
			get { return this._DocumentBatch.Entity; }
			set
			{
				DocumentBatch previousValue = this._DocumentBatch.Entity;
				if (previousValue != value || this._DocumentBatch.HasLoadedOrAssignedValue == false)
				{
					this.SendPropertyChanging();
					if (previousValue != null)
					{
						this._DocumentBatch.Entity = null;
						previousValue.ChequeBaskets.Remove(this);
					}
					this._DocumentBatch.Entity = value;
					if (value != null)
					{
						value.ChequeBaskets.Add(this);
						this._DocumentBatchID = value.ID;
					}
					else
						this._DocumentBatchID = default(int);
					this.SendPropertyChanged("DocumentBatch");
				}
			}
		}
	}

	[Table(Name="dbo.ChequePayments")]
	public partial class ChequePayment : EntityBase
	{
		private int _ID;
		private int _ChequeID;
		private int _SessionID;
		private int _TypeID;
		private DateTime _Date;
		private decimal? _Price;
		private string _Currency;
		private decimal _CurrencyRate;
		private decimal? _AmountInCurrency;
		private EntityRef<Cheque> _Cheque;

		public ChequePayment()
		{
			this._Cheque = default(EntityRef<Cheque>);
		}

		[Column(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID { get { return this._ID; } set { if (this._ID != value) { this.SendPropertyChanging(); this._ID = value; this.SendPropertyChanged("ID"); } } }

		[Column(Storage="_ChequeID", DbType="Int NOT NULL")]
		public int ChequeID { get { return this._ChequeID; } set { if (this._ChequeID != value) { if (this._Cheque.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException(); this.SendPropertyChanging(); this._ChequeID = value; this.SendPropertyChanged("ChequeID"); } } }

		[Column(Storage="_SessionID", DbType="Int NOT NULL")]
		public int SessionID { get { return this._SessionID; } set { if (this._SessionID != value) { this.SendPropertyChanging(); this._SessionID = value; this.SendPropertyChanged("SessionID"); } } }

		[Column(Storage="_TypeID", DbType="Int NOT NULL")]
		public int TypeID { get { return this._TypeID; } set { if (this._TypeID != value) { this.SendPropertyChanging(); this._TypeID = value; this.SendPropertyChanged("TypeID"); } } }

		[Column(Storage="_Date", DbType="DateTime NOT NULL")]
		public DateTime Date { get { return this._Date; } set { if (this._Date != value) { this.SendPropertyChanging(); this._Date = value; this.SendPropertyChanged("Date"); } } }

		[Column(Storage="_Price", DbType="Decimal(18,4)")]
		public decimal? Price { get { return this._Price; } set { if (this._Price != value) { this.SendPropertyChanging(); this._Price = value; this.SendPropertyChanged("Price"); } } }

		[Column(Storage="_Currency", DbType="NVarChar(10)")]
		public string Currency { get { return this._Currency; } set { if (this._Currency != value) { this.SendPropertyChanging(); this._Currency = value; this.SendPropertyChanged("Currency"); } } }

		[Column(Storage="_CurrencyRate", DbType="Decimal(18,4) NOT NULL")]
		public decimal CurrencyRate { get { return this._CurrencyRate; } set { if (this._CurrencyRate != value) { this.SendPropertyChanging(); this._CurrencyRate = value; this.SendPropertyChanged("CurrencyRate"); } } }

		[Column(Storage="_AmountInCurrency", DbType="Decimal(18,4)")]
		public decimal? AmountInCurrency { get { return this._AmountInCurrency; } set { if (this._AmountInCurrency != value) { this.SendPropertyChanging(); this._AmountInCurrency = value; this.SendPropertyChanged("AmountInCurrency"); } } }

		[Association(Name="Cheque_ChequePayment", Storage="_Cheque", ThisKey="ChequeID", OtherKey="ID", IsForeignKey=true)]
		public Cheque Cheque
		{
			get { return this._Cheque.Entity; }
			set
			{
				Cheque previousValue = this._Cheque.Entity;
				if (previousValue != value || this._Cheque.HasLoadedOrAssignedValue == false)
				{
					this.SendPropertyChanging();
					if (previousValue != null)
					{
						this._Cheque.Entity = null;
						previousValue.ChequePayments.Remove(this);
					}
					this._Cheque.Entity = value;
					if (value != null)
					{
						value.ChequePayments.Add(this);
						this._ChequeID = value.ID;
					}
					else
						this._ChequeID = default(int);
					this.SendPropertyChanged("Cheque");
				}
			}
		}
	}

	[Table(Name="dbo.Countries")]
	public partial class Country : EntityBase
	{
		private int _ID;
		private string _Name;
		private bool _IsActive;

		[Column(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID { get { return this._ID; } set { if (this._ID != value) { this.SendPropertyChanging(); this._ID = value; this.SendPropertyChanged("ID"); } } }

		[Column(Storage="_Name", DbType="NVarChar(250)")]
		public string Name { get { return this._Name; } set { if (this._Name != value) { this.SendPropertyChanging(); this._Name = value; this.SendPropertyChanged("Name"); } } }

		[Column(Storage="_IsActive", DbType="Bit NOT NULL")]
		public bool IsActive { get { return this._IsActive; } set { if (this._IsActive != value) { this.SendPropertyChanging(); this._IsActive = value; this.SendPropertyChanged("IsActive"); } } }
	}

	[Table(Name="dbo.Currencies")]
	public partial class Currency : EntityBase
	{
		private string _Code;
		private string _Name;
		private decimal? _CurrencyRate;
		private bool _IsReverseRate;
		private bool _IsActive;
		private string _ModifiedUserName;
		private DateTime? _ModifiedDate;

		[Column(Storage="_Code", DbType="NVarChar(10) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string Code { get { return this._Code; } set { if (this._Code != value) { this.SendPropertyChanging(); this._Code = value; this.SendPropertyChanged("Code"); } } }

		[Column(Storage="_Name", DbType="NVarChar(250)")]
		public string Name { get { return this._Name; } set { if (this._Name != value) { this.SendPropertyChanging(); this._Name = value; this.SendPropertyChanged("Name"); } } }

		[Column(Storage="_CurrencyRate", DbType="Decimal(18,4)")]
		public decimal? CurrencyRate { get { return this._CurrencyRate; } set { if (this._CurrencyRate != value) { this.SendPropertyChanging(); this._CurrencyRate = value; this.SendPropertyChanged("CurrencyRate"); } } }

		[Column(Storage="_IsReverseRate", DbType="Bit NOT NULL")]
		public bool IsReverseRate { get { return this._IsReverseRate; } set { if (this._IsReverseRate != value) { this.SendPropertyChanging(); this._IsReverseRate = value; this.SendPropertyChanged("IsReverseRate"); } } }

		[Column(Storage="_IsActive", DbType="Bit NOT NULL")]
		public bool IsActive { get { return this._IsActive; } set { if (this._IsActive != value) { this.SendPropertyChanging(); this._IsActive = value; this.SendPropertyChanged("IsActive"); } } }

		[Column(Storage="_ModifiedUserName", DbType="NVarChar(250)")]
		public string ModifiedUserName { get { return this._ModifiedUserName; } set { if (this._ModifiedUserName != value) { this.SendPropertyChanging(); this._ModifiedUserName = value; this.SendPropertyChanged("ModifiedUserName"); } } }

		[Column(Storage="_ModifiedDate", DbType="DateTime")]
		public DateTime? ModifiedDate { get { return this._ModifiedDate; } set { if (this._ModifiedDate != value) { this.SendPropertyChanging(); this._ModifiedDate = value; this.SendPropertyChanged("ModifiedDate"); } } }
	}

	[Table(Name="dbo.Customers")]
	public partial class Customer : EntityBase
	{
		private int _ID;
		private string _Name;
		private string _Phone;
		private string _Address;
		private string _Category;
		private string _DiscountCard;
		private int _DiscountType;
		private decimal _DiscountPercent;
		private bool _DebtTrading;
		private bool _IsActive;
		private DateTime? _RegDate;
		private string _RegUser;
		private DateTime? _ModifiedDate;
		private string _ModifiedUser;

		[Column(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID { get { return this._ID; } set { if (this._ID != value) { this.SendPropertyChanging(); this._ID = value; this.SendPropertyChanged("ID"); } } }

		[Column(Storage="_Name", DbType="NVarChar(250)")]
		public string Name { get { return this._Name; } set { if (this._Name != value) { this.SendPropertyChanging(); this._Name = value; this.SendPropertyChanged("Name"); } } }

		[Column(Storage="_Phone", DbType="NVarChar(250)")]
		public string Phone { get { return this._Phone; } set { if (this._Phone != value) { this.SendPropertyChanging(); this._Phone = value; this.SendPropertyChanged("Phone"); } } }

		[Column(Storage="_Address", DbType="NVarChar(250)")]
		public string Address { get { return this._Address; } set { if (this._Address != value) { this.SendPropertyChanging(); this._Address = value; this.SendPropertyChanged("Address"); } } }

		[Column(Storage="_Category", DbType="NVarChar(250)")]
		public string Category { get { return this._Category; } set { if (this._Category != value) { this.SendPropertyChanging(); this._Category = value; this.SendPropertyChanged("Category"); } } }

		[Column(Storage="_DiscountCard", DbType="NVarChar(250)")]
		public string DiscountCard { get { return this._DiscountCard; } set { if (this._DiscountCard != value) { this.SendPropertyChanging(); this._DiscountCard = value; this.SendPropertyChanged("DiscountCard"); } } }

		[Column(Storage="_DiscountType", DbType="Int NOT NULL")]
		public int DiscountType { get { return this._DiscountType; } set { if (this._DiscountType != value) { this.SendPropertyChanging(); this._DiscountType = value; this.SendPropertyChanged("DiscountType"); } } }

		[Column(Storage="_DiscountPercent", DbType="Decimal(18,4) NOT NULL")]
		public decimal DiscountPercent { get { return this._DiscountPercent; } set { if (this._DiscountPercent != value) { this.SendPropertyChanging(); this._DiscountPercent = value; this.SendPropertyChanged("DiscountPercent"); } } }

		[Column(Storage="_DebtTrading", DbType="Bit NOT NULL")]
		public bool DebtTrading { get { return this._DebtTrading; } set { if (this._DebtTrading != value) { this.SendPropertyChanging(); this._DebtTrading = value; this.SendPropertyChanged("DebtTrading"); } } }

		[Column(Storage="_IsActive", DbType="Bit NOT NULL")]
		public bool IsActive { get { return this._IsActive; } set { if (this._IsActive != value) { this.SendPropertyChanging(); this._IsActive = value; this.SendPropertyChanged("IsActive"); } } }

		[Column(Storage="_RegDate", DbType="DateTime")]
		public DateTime? RegDate { get { return this._RegDate; } set { if (this._RegDate != value) { this.SendPropertyChanging(); this._RegDate = value; this.SendPropertyChanged("RegDate"); } } }

		[Column(Storage="_RegUser", DbType="NVarChar(250)")]
		public string RegUser { get { return this._RegUser; } set { if (this._RegUser != value) { this.SendPropertyChanging(); this._RegUser = value; this.SendPropertyChanged("RegUser"); } } }

		[Column(Storage="_ModifiedDate", DbType="DateTime")]
		public DateTime? ModifiedDate { get { return this._ModifiedDate; } set { if (this._ModifiedDate != value) { this.SendPropertyChanging(); this._ModifiedDate = value; this.SendPropertyChanged("ModifiedDate"); } } }

		[Column(Storage="_ModifiedUser", DbType="NVarChar(250)")]
		public string ModifiedUser { get { return this._ModifiedUser; } set { if (this._ModifiedUser != value) { this.SendPropertyChanging(); this._ModifiedUser = value; this.SendPropertyChanged("ModifiedUser"); } } }
	}

	[Table(Name="dbo.DefaultValues")]
	public partial class DefaultValue : EntityBase
	{
		private int _ID;
		private string _SystemValues;

		[Column(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID { get { return this._ID; } set { if (this._ID != value) { this.SendPropertyChanging(); this._ID = value; this.SendPropertyChanged("ID"); } } }

		[Column(Storage="_SystemValues", DbType="NVarChar(MAX)")]
		public string SystemValues { get { return this._SystemValues; } set { if (this._SystemValues != value) { this.SendPropertyChanging(); this._SystemValues = value; this.SendPropertyChanged("SystemValues"); } } }
	}

	[Table(Name="dbo.Documents")]
	public partial class Document : EntityBase
	{
		private int _ID;
		private int _TypeID;
		private string _Number;
		private DateTime? _Date;
		private int? _SupplierID;
		private int? _UserID;
		private int? _ParentID;
		private string _SettlementCurrency;
		private decimal _CurrencyRate;
		private decimal? _BaseAmount;
		private decimal? _BaseCurrencyAmount;
		private decimal? _SellAmount;
		private DateTime _CreatedDate;
		private DateTime? _ActivationDate;
		private bool _IsActive;
		private string _Notes;
		private string _DocFlowId;
		private int _SyncType;
		private int _SyncVersion;
		private DateTime? _SyncTime;
		private EntityRef<Supplier> _Supplier;
		private EntityRef<User> _User;
		private EntitySet<DocumentBatch> _DocumentBatches;

		public Document()
		{
			this._DocumentBatches = new EntitySet<DocumentBatch>(new Action<DocumentBatch>(this.attach_DocumentBatches), new Action<DocumentBatch>(this.detach_DocumentBatches));
			this._Supplier = default(EntityRef<Supplier>);
			this._User = default(EntityRef<User>);
		}

		[Column(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID { get { return this._ID; } set { if (this._ID != value) { this.SendPropertyChanging(); this._ID = value; this.SendPropertyChanged("ID"); } } }

		[Column(Storage="_TypeID", DbType="Int NOT NULL")]
		public int TypeID { get { return this._TypeID; } set { if (this._TypeID != value) { this.SendPropertyChanging(); this._TypeID = value; this.SendPropertyChanged("TypeID"); } } }

		[Column(Storage="_Number", DbType="NVarChar(250)")]
		public string Number { get { return this._Number; } set { if (this._Number != value) { this.SendPropertyChanging(); this._Number = value; this.SendPropertyChanged("Number"); } } }

		[Column(Storage="_Date", DbType="DateTime")]
		public DateTime? Date { get { return this._Date; } set { if (this._Date != value) { this.SendPropertyChanging(); this._Date = value; this.SendPropertyChanged("Date"); } } }

		[Column(Storage="_SupplierID", DbType="Int")]
		public int? SupplierID { get { return this._SupplierID; } set { if (this._SupplierID != value) { if (this._Supplier.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException(); this.SendPropertyChanging(); this._SupplierID = value; this.SendPropertyChanged("SupplierID"); } } }

		[Column(Storage="_UserID", DbType="Int")]
		public int? UserID { get { return this._UserID; } set { if (this._UserID != value) { if (this._User.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException(); this.SendPropertyChanging(); this._UserID = value; this.SendPropertyChanged("UserID"); } } }

		[Column(Storage="_ParentID", DbType="Int")]
		public int? ParentID { get { return this._ParentID; } set { if (this._ParentID != value) { this.SendPropertyChanging(); this._ParentID = value; this.SendPropertyChanged("ParentID"); } } }

		[Column(Storage="_SettlementCurrency", DbType="NVarChar(10)")]
		public string SettlementCurrency { get { return this._SettlementCurrency; } set { if (this._SettlementCurrency != value) { this.SendPropertyChanging(); this._SettlementCurrency = value; this.SendPropertyChanged("SettlementCurrency"); } } }

		[Column(Storage="_CurrencyRate", DbType="Decimal(18,4) NOT NULL")]
		public decimal CurrencyRate { get { return this._CurrencyRate; } set { if (this._CurrencyRate != value) { this.SendPropertyChanging(); this._CurrencyRate = value; this.SendPropertyChanged("CurrencyRate"); } } }

		[Column(Storage="_BaseAmount", DbType="Decimal(18,4)")]
		public decimal? BaseAmount { get { return this._BaseAmount; } set { if (this._BaseAmount != value) { this.SendPropertyChanging(); this._BaseAmount = value; this.SendPropertyChanged("BaseAmount"); } } }

		[Column(Storage="_BaseCurrencyAmount", DbType="Decimal(18,4)")]
		public decimal? BaseCurrencyAmount { get { return this._BaseCurrencyAmount; } set { if (this._BaseCurrencyAmount != value) { this.SendPropertyChanging(); this._BaseCurrencyAmount = value; this.SendPropertyChanged("BaseCurrencyAmount"); } } }

		[Column(Storage="_SellAmount", DbType="Decimal(18,4)")]
		public decimal? SellAmount { get { return this._SellAmount; } set { if (this._SellAmount != value) { this.SendPropertyChanging(); this._SellAmount = value; this.SendPropertyChanged("SellAmount"); } } }

		[Column(Storage="_CreatedDate", DbType="DateTime NOT NULL")]
		public DateTime CreatedDate { get { return this._CreatedDate; } set { if (this._CreatedDate != value) { this.SendPropertyChanging(); this._CreatedDate = value; this.SendPropertyChanged("CreatedDate"); } } }

		[Column(Storage="_ActivationDate", DbType="DateTime")]
		public DateTime? ActivationDate { get { return this._ActivationDate; } set { if (this._ActivationDate != value) { this.SendPropertyChanging(); this._ActivationDate = value; this.SendPropertyChanged("ActivationDate"); } } }

		[Column(Storage="_IsActive", DbType="Bit NOT NULL")]
		public bool IsActive { get { return this._IsActive; } set { if (this._IsActive != value) { this.SendPropertyChanging(); this._IsActive = value; this.SendPropertyChanged("IsActive"); } } }

		[Column(Storage="_Notes", DbType="NVarChar(MAX)")]
		public string Notes { get { return this._Notes; } set { if (this._Notes != value) { this.SendPropertyChanging(); this._Notes = value; this.SendPropertyChanged("Notes"); } } }

		[Column(Storage="_DocFlowId", DbType="NVarChar(50)")]
		public string DocFlowId { get { return this._DocFlowId; } set { if (this._DocFlowId != value) { this.SendPropertyChanging(); this._DocFlowId = value; this.SendPropertyChanged("DocFlowId"); } } }

		[Column(Storage="_SyncType", DbType="Int NOT NULL")]
		public int SyncType { get { return this._SyncType; } set { if (this._SyncType != value) { this.SendPropertyChanging(); this._SyncType = value; this.SendPropertyChanged("SyncType"); } } }

		[Column(Storage="_SyncVersion", DbType="Int NOT NULL")]
		public int SyncVersion { get { return this._SyncVersion; } set { if (this._SyncVersion != value) { this.SendPropertyChanging(); this._SyncVersion = value; this.SendPropertyChanged("SyncVersion"); } } }

		[Column(Storage="_SyncTime", DbType="DateTime")]
		public DateTime? SyncTime { get { return this._SyncTime; } set { if (this._SyncTime != value) { this.SendPropertyChanging(); this._SyncTime = value; this.SendPropertyChanged("SyncTime"); } } }

		[Association(Name="Supplier_Document", Storage="_Supplier", ThisKey="SupplierID", OtherKey="ID", IsForeignKey=true)]
		public Supplier Supplier
		{
			get { return this._Supplier.Entity; }
			set
			{
				Supplier previousValue = this._Supplier.Entity;
				if (previousValue != value || this._Supplier.HasLoadedOrAssignedValue == false)
				{
					this.SendPropertyChanging();
					this._Supplier.Entity = value;
					if (value != null)
					{
						this._SupplierID = value.ID;
					}
					else
						this._SupplierID = default(int?);
					this.SendPropertyChanged("Supplier");
				}
			}
		}

		[Association(Name="User_Document", Storage="_User", ThisKey="UserID", OtherKey="ID", IsForeignKey=true)]
		public User User
		{
			get { return this._User.Entity; }
			set
			{
				User previousValue = this._User.Entity;
				if (previousValue != value || this._User.HasLoadedOrAssignedValue == false)
				{
					this.SendPropertyChanging();
					this._User.Entity = value;
					if (value != null)
					{
						this._UserID = value.ID;
					}
					else
						this._UserID = default(int?);
					this.SendPropertyChanged("User");
				}
			}
		}

		[Association(Name="Document_DocumentBatch", Storage="_DocumentBatches", ThisKey="ID", OtherKey="DocumentID")]
		public EntitySet<DocumentBatch> DocumentBatches { get { return this._DocumentBatches; } set { this._DocumentBatches.Assign(value); } }

		private void attach_DocumentBatches(DocumentBatch entity) { this.SendPropertyChanging(); entity.Document = this; }

		private void detach_DocumentBatches(DocumentBatch entity) { this.SendPropertyChanging(); entity.Document = null; }
	}

	[Table(Name="dbo.DocumentBatchs")]
	public partial class DocumentBatch : EntityBase
	{
		private int _ID;
		private int? _DocumentID;
		private int? _ParentID;
		private int _ProductID;
		private int? _UnitID;
		private int? _SupplierID;
		private int? _CountryID;
		private int? _FactoryID;
		private int _Quantity;
		private decimal _FactoryPrice;
		private decimal _BasePrice;
		private decimal? _BaseCurrencyPrice;
		private decimal _SellPrice;
		private decimal? _WholeSellPrice;
		private string _SettlementCurrency;
		private decimal _CurrencyRate;
		private string _Barcode;
		private string _Modification;
		private string _CertificateNumber;
		private string _CertificateSeries;
		private DateTime? _CerttificateDate;
		private DateTime? _ExpireDate;
		private DateTime? _ActivationDate;
		private DateTime? _ClosedDate;
		private decimal? _Weight;
		private decimal? _Volume;
		private bool _IsActive;
		private bool _IsDevided;
		private bool _IsImport;
		private string _Notes;
		private EntityRef<Document> _Document;
		private EntityRef<DocumentBatch> _ParentDocumentBatch;
		private EntityRef<Product> _Product;
		private EntityRef<Unit> _Unit;
		private EntityRef<Supplier> _Supplier;
		private EntityRef<Country> _Country;
		private EntityRef<Factory> _Factory;
		private EntityRef<Batch> _Batch;
		private EntitySet<ChequeBasket> _ChequeBaskets;
		private EntitySet<DocumentBatch> _ChildDocumentBatches;

		public DocumentBatch()
		{
			this._Batch = default(EntityRef<Batch>);
			this._ChequeBaskets = new EntitySet<ChequeBasket>(new Action<ChequeBasket>(this.attach_ChequeBaskets), new Action<ChequeBasket>(this.detach_ChequeBaskets));
			this._ChildDocumentBatches = new EntitySet<DocumentBatch>(new Action<DocumentBatch>(this.attach_ChildDocumentBatches), new Action<DocumentBatch>(this.detach_ChildDocumentBatches));
			this._Document = default(EntityRef<Document>);
			this._ParentDocumentBatch = default(EntityRef<DocumentBatch>);
			this._Product = default(EntityRef<Product>);
			this._Unit = default(EntityRef<Unit>);
			this._Supplier = default(EntityRef<Supplier>);
			this._Country = default(EntityRef<Country>);
			this._Factory = default(EntityRef<Factory>);
		}

		[Column(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID { get { return this._ID; } set { if (this._ID != value) { this.SendPropertyChanging(); this._ID = value; this.SendPropertyChanged("ID"); } } }

		[Column(Storage="_DocumentID", DbType="Int")]
		public int? DocumentID { get { return this._DocumentID; } set { if (this._DocumentID != value) { if (this._Document.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException(); this.SendPropertyChanging(); this._DocumentID = value; this.SendPropertyChanged("DocumentID"); } } }

		[Column(Storage="_ParentID", DbType="Int")]
		public int? ParentID { get { return this._ParentID; } set { if (this._ParentID != value) { if (this._ParentDocumentBatch.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException(); this.SendPropertyChanging(); this._ParentID = value; this.SendPropertyChanged("ParentID"); } } }

		[Column(Storage="_ProductID", DbType="Int NOT NULL")]
		public int ProductID { get { return this._ProductID; } set { if (this._ProductID != value) { if (this._Product.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException(); this.SendPropertyChanging(); this._ProductID = value; this.SendPropertyChanged("ProductID"); } } }

		[Column(Storage="_UnitID", DbType="Int")]
		public int? UnitID { get { return this._UnitID; } set { if (this._UnitID != value) { if (this._Unit.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException(); this.SendPropertyChanging(); this._UnitID = value; this.SendPropertyChanged("UnitID"); } } }

		[Column(Storage="_SupplierID", DbType="Int")]
		public int? SupplierID { get { return this._SupplierID; } set { if (this._SupplierID != value) { if (this._Supplier.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException(); this.SendPropertyChanging(); this._SupplierID = value; this.SendPropertyChanged("SupplierID"); } } }

		[Column(Storage="_CountryID", DbType="Int")]
		public int? CountryID { get { return this._CountryID; } set { if (this._CountryID != value) { if (this._Country.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException(); this.SendPropertyChanging(); this._CountryID = value; this.SendPropertyChanged("CountryID"); } } }

		[Column(Storage="_FactoryID", DbType="Int")]
		public int? FactoryID { get { return this._FactoryID; } set { if (this._FactoryID != value) { if (this._Factory.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException(); this.SendPropertyChanging(); this._FactoryID = value; this.SendPropertyChanged("FactoryID"); } } }

		[Column(Storage="_Quantity", DbType="Int NOT NULL")]
		public int Quantity { get { return this._Quantity; } set { if (this._Quantity != value) { this.SendPropertyChanging(); this._Quantity = value; this.SendPropertyChanged("Quantity"); } } }

		[Column(Storage="_FactoryPrice", DbType="Decimal(18,4) NOT NULL")]
		public decimal FactoryPrice { get { return this._FactoryPrice; } set { if (this._FactoryPrice != value) { this.SendPropertyChanging(); this._FactoryPrice = value; this.SendPropertyChanged("FactoryPrice"); } } }

		[Column(Storage="_BasePrice", DbType="Decimal(18,4) NOT NULL")]
		public decimal BasePrice { get { return this._BasePrice; } set { if (this._BasePrice != value) { this.SendPropertyChanging(); this._BasePrice = value; this.SendPropertyChanged("BasePrice"); } } }

		[Column(Storage="_BaseCurrencyPrice", DbType="Decimal(18,4)")]
		public decimal? BaseCurrencyPrice { get { return this._BaseCurrencyPrice; } set { if (this._BaseCurrencyPrice != value) { this.SendPropertyChanging(); this._BaseCurrencyPrice = value; this.SendPropertyChanged("BaseCurrencyPrice"); } } }

		[Column(Storage="_SellPrice", DbType="Decimal(18,4) NOT NULL")]
		public decimal SellPrice { get { return this._SellPrice; } set { if (this._SellPrice != value) { this.SendPropertyChanging(); this._SellPrice = value; this.SendPropertyChanged("SellPrice"); } } }

		[Column(Storage="_WholeSellPrice", DbType="Decimal(18,4)")]
		public decimal? WholeSellPrice { get { return this._WholeSellPrice; } set { if (this._WholeSellPrice != value) { this.SendPropertyChanging(); this._WholeSellPrice = value; this.SendPropertyChanged("WholeSellPrice"); } } }

		[Column(Storage="_SettlementCurrency", DbType="NVarChar(10)")]
		public string SettlementCurrency { get { return this._SettlementCurrency; } set { if (this._SettlementCurrency != value) { this.SendPropertyChanging(); this._SettlementCurrency = value; this.SendPropertyChanged("SettlementCurrency"); } } }

		[Column(Storage="_CurrencyRate", DbType="Decimal(18,4) NOT NULL")]
		public decimal CurrencyRate { get { return this._CurrencyRate; } set { if (this._CurrencyRate != value) { this.SendPropertyChanging(); this._CurrencyRate = value; this.SendPropertyChanged("CurrencyRate"); } } }

		[Column(Storage="_Barcode", DbType="NVarChar(250)")]
		public string Barcode { get { return this._Barcode; } set { if (this._Barcode != value) { this.SendPropertyChanging(); this._Barcode = value; this.SendPropertyChanged("Barcode"); } } }

		[Column(Storage="_Modification", DbType="NVarChar(250)")]
		public string Modification { get { return this._Modification; } set { if (this._Modification != value) { this.SendPropertyChanging(); this._Modification = value; this.SendPropertyChanged("Modification"); } } }

		[Column(Storage="_CertificateNumber", DbType="NVarChar(250)")]
		public string CertificateNumber { get { return this._CertificateNumber; } set { if (this._CertificateNumber != value) { this.SendPropertyChanging(); this._CertificateNumber = value; this.SendPropertyChanged("CertificateNumber"); } } }

		[Column(Storage="_CertificateSeries", DbType="NVarChar(250)")]
		public string CertificateSeries { get { return this._CertificateSeries; } set { if (this._CertificateSeries != value) { this.SendPropertyChanging(); this._CertificateSeries = value; this.SendPropertyChanged("CertificateSeries"); } } }

		[Column(Storage="_CerttificateDate", DbType="DateTime")]
		public DateTime? CerttificateDate { get { return this._CerttificateDate; } set { if (this._CerttificateDate != value) { this.SendPropertyChanging(); this._CerttificateDate = value; this.SendPropertyChanged("CerttificateDate"); } } }

		[Column(Storage="_ExpireDate", DbType="DateTime")]
		public DateTime? ExpireDate { get { return this._ExpireDate; } set { if (this._ExpireDate != value) { this.SendPropertyChanging(); this._ExpireDate = value; this.SendPropertyChanged("ExpireDate"); } } }

		[Column(Storage="_ActivationDate", DbType="DateTime")]
		public DateTime? ActivationDate { get { return this._ActivationDate; } set { if (this._ActivationDate != value) { this.SendPropertyChanging(); this._ActivationDate = value; this.SendPropertyChanged("ActivationDate"); } } }

		[Column(Storage="_ClosedDate", DbType="DateTime")]
		public DateTime? ClosedDate { get { return this._ClosedDate; } set { if (this._ClosedDate != value) { this.SendPropertyChanging(); this._ClosedDate = value; this.SendPropertyChanged("ClosedDate"); } } }

		[Column(Storage="_Weight", DbType="Decimal(18,4)")]
		public decimal? Weight { get { return this._Weight; } set { if (this._Weight != value) { this.SendPropertyChanging(); this._Weight = value; this.SendPropertyChanged("Weight"); } } }

		[Column(Storage="_Volume", DbType="Decimal(18,4)")]
		public decimal? Volume { get { return this._Volume; } set { if (this._Volume != value) { this.SendPropertyChanging(); this._Volume = value; this.SendPropertyChanged("Volume"); } } }

		[Column(Storage="_IsActive", DbType="Bit NOT NULL")]
		public bool IsActive { get { return this._IsActive; } set { if (this._IsActive != value) { this.SendPropertyChanging(); this._IsActive = value; this.SendPropertyChanged("IsActive"); } } }

		[Column(Storage="_IsDevided", DbType="Bit NOT NULL")]
		public bool IsDevided { get { return this._IsDevided; } set { if (this._IsDevided != value) { this.SendPropertyChanging(); this._IsDevided = value; this.SendPropertyChanged("IsDevided"); } } }

		[Column(Storage="_IsImport", DbType="Bit NOT NULL")]
		public bool IsImport { get { return this._IsImport; } set { if (this._IsImport != value) { this.SendPropertyChanging(); this._IsImport = value; this.SendPropertyChanged("IsImport"); } } }

		[Column(Storage="_Notes", DbType="NVarChar(MAX)")]
		public string Notes { get { return this._Notes; } set { if (this._Notes != value) { this.SendPropertyChanging(); this._Notes = value; this.SendPropertyChanged("Notes"); } } }

		[Association(Name="Document_DocumentBatch", Storage="_Document", ThisKey="DocumentID", OtherKey="ID", IsForeignKey=true)]
		public Document Document
		{
			get { return this._Document.Entity; }
			set
			{
				Document previousValue = this._Document.Entity;
				if (previousValue != value || this._Document.HasLoadedOrAssignedValue == false)
				{
					this.SendPropertyChanging();
					if (previousValue != null)
					{
						this._Document.Entity = null;
						previousValue.DocumentBatches.Remove(this);
					}
					this._Document.Entity = value;
					if (value != null)
					{
						value.DocumentBatches.Add(this);
						this._DocumentID = value.ID;
					}
					else
						this._DocumentID = default(int?);
					this.SendPropertyChanged("Document");
				}
			}
		}

		[Association(Name="DocumentBatch_DocumentBatch", Storage="_ParentDocumentBatch", ThisKey="ParentID", OtherKey="ID", IsForeignKey=true)]
		public DocumentBatch ParentDocumentBatch
		{
			get { return this._ParentDocumentBatch.Entity; }
			set
			{
				DocumentBatch previousValue = this._ParentDocumentBatch.Entity;
				if (previousValue != value || this._ParentDocumentBatch.HasLoadedOrAssignedValue == false)
				{
					this.SendPropertyChanging();
					if (previousValue != null)
					{
						this._ParentDocumentBatch.Entity = null;
						previousValue.ChildDocumentBatches.Remove(this);
					}
					this._ParentDocumentBatch.Entity = value;
					if (value != null)
					{
						value.ChildDocumentBatches.Add(this);
						this._ParentID = value.ID;
					}
					else
						this._ParentID = default(int?);
					this.SendPropertyChanged("ParentDocumentBatch");
				}
			}
		}

		[Association(Name="Product_DocumentBatch", Storage="_Product", ThisKey="ProductID", OtherKey="ID", IsForeignKey=true)]
		public Product Product
		{
			get { return this._Product.Entity; }
			set
			{
				Product previousValue = this._Product.Entity;
				if (previousValue != value || this._Product.HasLoadedOrAssignedValue == false)
				{
					this.SendPropertyChanging();
					this._Product.Entity = value;
					if (value != null)
					{
						this._ProductID = value.ID;
					}
					else
						this._ProductID = default(int);
					this.SendPropertyChanged("Product");
				}
			}
		}

		[Association(Name="Unit_DocumentBatch", Storage="_Unit", ThisKey="UnitID", OtherKey="ID", IsForeignKey=true)]
		public Unit Unit
		{
			get { return this._Unit.Entity; }
			set
			{
				Unit previousValue = this._Unit.Entity;
				if (previousValue != value || this._Unit.HasLoadedOrAssignedValue == false)
				{
					this.SendPropertyChanging();
					this._Unit.Entity = value;
					if (value != null)
					{
						this._UnitID = value.ID;
					}
					else
						this._UnitID = default(int?);
					this.SendPropertyChanged("Unit");
				}
			}
		}

		[Association(Name="Supplier_DocumentBatch", Storage="_Supplier", ThisKey="SupplierID", OtherKey="ID", IsForeignKey=true)]
		public Supplier Supplier
		{
			get { return this._Supplier.Entity; }
			set
			{
				Supplier previousValue = this._Supplier.Entity;
				if (previousValue != value || this._Supplier.HasLoadedOrAssignedValue == false)
				{
					this.SendPropertyChanging();
					this._Supplier.Entity = value;
					if (value != null)
					{
						this._SupplierID = value.ID;
					}
					else
						this._SupplierID = default(int?);
					this.SendPropertyChanged("Supplier");
				}
			}
		}

		[Association(Name="Country_DocumentBatch", Storage="_Country", ThisKey="CountryID", OtherKey="ID", IsForeignKey=true)]
		public Country Country
		{
			get { return this._Country.Entity; }
			set
			{
				Country previousValue = this._Country.Entity;
				if (previousValue != value || this._Country.HasLoadedOrAssignedValue == false)
				{
					this.SendPropertyChanging();
					this._Country.Entity = value;
					if (value != null)
					{
						this._CountryID = value.ID;
					}
					else
						this._CountryID = default(int?);
					this.SendPropertyChanged("Country");
				}
			}
		}

		[Association(Name="Factory_DocumentBatch", Storage="_Factory", ThisKey="FactoryID", OtherKey="ID", IsForeignKey=true)]
		public Factory Factory
		{
			get { return this._Factory.Entity; }
			set
			{
				Factory previousValue = this._Factory.Entity;
				if (previousValue != value || this._Factory.HasLoadedOrAssignedValue == false)
				{
					this.SendPropertyChanging();
					this._Factory.Entity = value;
					if (value != null)
					{
						this._FactoryID = value.ID;
					}
					else
						this._FactoryID = default(int?);
					this.SendPropertyChanged("Factory");
				}
			}
		}

		[Association(Name="DocumentBatch_Batch", Storage="_Batch", ThisKey="ID", OtherKey="DocumentBatchID", IsUnique=true, IsForeignKey=false)]
		public Batch Batch
		{
			get { return this._Batch.Entity; }
			set
			{
				Batch previousValue = this._Batch.Entity;
				if (previousValue != value || this._Batch.HasLoadedOrAssignedValue == false)
				{
					this.SendPropertyChanging();
					if (previousValue != null)
					{
						this._Batch.Entity = null;
						previousValue.DocumentBatch = null;
					}
					this._Batch.Entity = value;
					if (value != null)
						value.DocumentBatch = this;
					this.SendPropertyChanged("Batch");
				}
			}
		}

		[Association(Name="DocumentBatch_ChequeBasket", Storage="_ChequeBaskets", ThisKey="ID", OtherKey="DocumentBatchID")]
		public EntitySet<ChequeBasket> ChequeBaskets { get { return this._ChequeBaskets; } set { this._ChequeBaskets.Assign(value); } }

		private void attach_ChequeBaskets(ChequeBasket entity) { this.SendPropertyChanging(); entity.DocumentBatch = this; }

		private void detach_ChequeBaskets(ChequeBasket entity) { this.SendPropertyChanging(); entity.DocumentBatch = null; }

		[Association(Name="DocumentBatch_DocumentBatch", Storage="_ChildDocumentBatches", ThisKey="ID", OtherKey="ParentID")]
		public EntitySet<DocumentBatch> ChildDocumentBatches { get { return this._ChildDocumentBatches; } set { this._ChildDocumentBatches.Assign(value); } }

		private void attach_ChildDocumentBatches(DocumentBatch entity) { this.SendPropertyChanging(); entity.ParentDocumentBatch = this; }

		private void detach_ChildDocumentBatches(DocumentBatch entity) { this.SendPropertyChanging(); entity.ParentDocumentBatch = null; }
	}

	[Table(Name="dbo.Encashments")]
	public partial class Encashment : EntityBase
	{
		private int _ID;
		private int _SessionID;
		private DateTime _Date;
		private decimal _Summ;
		private string _Notes;

		[Column(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID { get { return this._ID; } set { if (this._ID != value) { this.SendPropertyChanging(); this._ID = value; this.SendPropertyChanged("ID"); } } }

		[Column(Storage="_SessionID", DbType="Int NOT NULL")]
		public int SessionID { get { return this._SessionID; } set { if (this._SessionID != value) { this.SendPropertyChanging(); this._SessionID = value; this.SendPropertyChanged("SessionID"); } } }

		[Column(Storage="_Date", DbType="DateTime NOT NULL")]
		public DateTime Date { get { return this._Date; } set { if (this._Date != value) { this.SendPropertyChanging(); this._Date = value; this.SendPropertyChanged("Date"); } } }

		[Column(Storage="_Summ", DbType="Decimal(18,4) NOT NULL")]
		public decimal Summ { get { return this._Summ; } set { if (this._Summ != value) { this.SendPropertyChanging(); this._Summ = value; this.SendPropertyChanged("Summ"); } } }

		[Column(Storage="_Notes", DbType="NVarChar(MAX)")]
		public string Notes { get { return this._Notes; } set { if (this._Notes != value) { this.SendPropertyChanging(); this._Notes = value; this.SendPropertyChanged("Notes"); } } }
	}

	[Table(Name="dbo.Factories")]
	public partial class Factory : EntityBase
	{
		private int _ID;
		private string _Name;
		private bool _IsActive;

		[Column(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID { get { return this._ID; } set { if (this._ID != value) { this.SendPropertyChanging(); this._ID = value; this.SendPropertyChanged("ID"); } } }

		[Column(Storage="_Name", DbType="NVarChar(250)")]
		public string Name { get { return this._Name; } set { if (this._Name != value) { this.SendPropertyChanging(); this._Name = value; this.SendPropertyChanged("Name"); } } }

		[Column(Storage="_IsActive", DbType="Bit NOT NULL")]
		public bool IsActive { get { return this._IsActive; } set { if (this._IsActive != value) { this.SendPropertyChanging(); this._IsActive = value; this.SendPropertyChanged("IsActive"); } } }
	}

	[Table(Name="dbo.InstallmentPlans")]
	public partial class InstallmentPlan : EntityBase
	{
		private int _ID;
		private int _ChequeID;
		private decimal _Amount;
		private decimal _InitialAmount;
		private int _Duration;
		private int _Interval;
		private decimal? _IntervalPaymentAmount;
		private bool _IsClosed;
		private string _ModifiedBy;
		private DateTime _ModifiedTime;

		[Column(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID { get { return this._ID; } set { if (this._ID != value) { this.SendPropertyChanging(); this._ID = value; this.SendPropertyChanged("ID"); } } }

		[Column(Storage="_ChequeID", DbType="Int NOT NULL")]
		public int ChequeID { get { return this._ChequeID; } set { if (this._ChequeID != value) { this.SendPropertyChanging(); this._ChequeID = value; this.SendPropertyChanged("ChequeID"); } } }

		[Column(Storage="_Amount", DbType="Decimal(18,4) NOT NULL")]
		public decimal Amount { get { return this._Amount; } set { if (this._Amount != value) { this.SendPropertyChanging(); this._Amount = value; this.SendPropertyChanged("Amount"); } } }

		[Column(Storage="_InitialAmount", DbType="Decimal(18,4) NOT NULL")]
		public decimal InitialAmount { get { return this._InitialAmount; } set { if (this._InitialAmount != value) { this.SendPropertyChanging(); this._InitialAmount = value; this.SendPropertyChanged("InitialAmount"); } } }

		[Column(Storage="_Duration", DbType="Int NOT NULL")]
		public int Duration { get { return this._Duration; } set { if (this._Duration != value) { this.SendPropertyChanging(); this._Duration = value; this.SendPropertyChanged("Duration"); } } }

		[Column(Storage="_Interval", DbType="Int NOT NULL")]
		public int Interval { get { return this._Interval; } set { if (this._Interval != value) { this.SendPropertyChanging(); this._Interval = value; this.SendPropertyChanged("Interval"); } } }

		[Column(Storage="_IntervalPaymentAmount", DbType="Decimal(18,4)")]
		public decimal? IntervalPaymentAmount { get { return this._IntervalPaymentAmount; } set { if (this._IntervalPaymentAmount != value) { this.SendPropertyChanging(); this._IntervalPaymentAmount = value; this.SendPropertyChanged("IntervalPaymentAmount"); } } }

		[Column(Storage="_IsClosed", DbType="Bit NOT NULL")]
		public bool IsClosed { get { return this._IsClosed; } set { if (this._IsClosed != value) { this.SendPropertyChanging(); this._IsClosed = value; this.SendPropertyChanged("IsClosed"); } } }

		[Column(Storage="_ModifiedBy", DbType="NVarChar(250)")]
		public string ModifiedBy { get { return this._ModifiedBy; } set { if (this._ModifiedBy != value) { this.SendPropertyChanging(); this._ModifiedBy = value; this.SendPropertyChanged("ModifiedBy"); } } }

		[Column(Storage="_ModifiedTime", DbType="DateTime NOT NULL")]
		public DateTime ModifiedTime { get { return this._ModifiedTime; } set { if (this._ModifiedTime != value) { this.SendPropertyChanging(); this._ModifiedTime = value; this.SendPropertyChanged("ModifiedTime"); } } }
	}

	[Table(Name="dbo.ItemImages")]
	public partial class ItemImage : EntityBase
	{
		private string _Id;
		private byte[] _Bytes;

		[Column(Storage="_Id", DbType="NVarChar(250) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string Id { get { return this._Id; } set { if (this._Id != value) { this.SendPropertyChanging(); this._Id = value; this.SendPropertyChanged("Id"); } } }

		[Column(Storage="_Bytes", DbType="VarBinary(MAX)")]
		public byte[] Bytes { get { return this._Bytes; } set { if (this._Bytes != value) { this.SendPropertyChanging(); this._Bytes = value; this.SendPropertyChanged("Bytes"); } } }
	}

	[Table(Name="dbo.MobileBaskets")]
	public partial class MobileBasket : EntityBase
	{
		private Guid _Id;
		private string _Name;
		private int _ProductId;
		private decimal? _Quantity;
		private decimal? _Price;
		private string _Username;

		[Column(Storage="_Id", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
		public Guid Id { get { return this._Id; } set { if (this._Id != value) { this.SendPropertyChanging(); this._Id = value; this.SendPropertyChanged("Id"); } } }

		[Column(Storage="_Name", DbType="NVarChar(250)")]
		public string Name { get { return this._Name; } set { if (this._Name != value) { this.SendPropertyChanging(); this._Name = value; this.SendPropertyChanged("Name"); } } }

		[Column(Storage="_ProductId", DbType="Int NOT NULL")]
		public int ProductId { get { return this._ProductId; } set { if (this._ProductId != value) { this.SendPropertyChanging(); this._ProductId = value; this.SendPropertyChanged("ProductId"); } } }

		[Column(Storage="_Quantity", DbType="Decimal(18,4)")]
		public decimal? Quantity { get { return this._Quantity; } set { if (this._Quantity != value) { this.SendPropertyChanging(); this._Quantity = value; this.SendPropertyChanged("Quantity"); } } }

		[Column(Storage="_Price", DbType="Decimal(18,4)")]
		public decimal? Price { get { return this._Price; } set { if (this._Price != value) { this.SendPropertyChanging(); this._Price = value; this.SendPropertyChanged("Price"); } } }

		[Column(Storage="_Username", DbType="NVarChar(250)")]
		public string Username { get { return this._Username; } set { if (this._Username != value) { this.SendPropertyChanging(); this._Username = value; this.SendPropertyChanged("Username"); } } }
	}

	[Table(Name="dbo.OFDs")]
	public partial class OFD : EntityBase
	{
		private int _ID;
		private int _DocID;
		private string _DocType;
		private string _VCNumber;
		private string _TerminalId;
		private string _ReceiptSeq;
		private string _FiscalSign;
		private string _QrCodeURL;
		private string _DateTime;
		private DateTime _SendTime;
		private byte _ServiceId;

		[Column(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID { get { return this._ID; } set { if (this._ID != value) { this.SendPropertyChanging(); this._ID = value; this.SendPropertyChanged("ID"); } } }

		[Column(Storage="_DocID", DbType="Int NOT NULL")]
		public int DocID { get { return this._DocID; } set { if (this._DocID != value) { this.SendPropertyChanging(); this._DocID = value; this.SendPropertyChanged("DocID"); } } }

		[Column(Storage="_DocType", DbType="NVarChar(20)")]
		public string DocType { get { return this._DocType; } set { if (this._DocType != value) { this.SendPropertyChanging(); this._DocType = value; this.SendPropertyChanged("DocType"); } } }

		[Column(Storage="_VCNumber", DbType="NVarChar(250)")]
		public string VCNumber { get { return this._VCNumber; } set { if (this._VCNumber != value) { this.SendPropertyChanging(); this._VCNumber = value; this.SendPropertyChanged("VCNumber"); } } }

		[Column(Storage="_TerminalId", DbType="NVarChar(250)")]
		public string TerminalId { get { return this._TerminalId; } set { if (this._TerminalId != value) { this.SendPropertyChanging(); this._TerminalId = value; this.SendPropertyChanged("TerminalId"); } } }

		[Column(Storage="_ReceiptSeq", DbType="NVarChar(250)")]
		public string ReceiptSeq { get { return this._ReceiptSeq; } set { if (this._ReceiptSeq != value) { this.SendPropertyChanging(); this._ReceiptSeq = value; this.SendPropertyChanged("ReceiptSeq"); } } }

		[Column(Storage="_FiscalSign", DbType="NVarChar(250)")]
		public string FiscalSign { get { return this._FiscalSign; } set { if (this._FiscalSign != value) { this.SendPropertyChanging(); this._FiscalSign = value; this.SendPropertyChanged("FiscalSign"); } } }

		[Column(Storage="_QrCodeURL", DbType="NVarChar(MAX)")]
		public string QrCodeURL { get { return this._QrCodeURL; } set { if (this._QrCodeURL != value) { this.SendPropertyChanging(); this._QrCodeURL = value; this.SendPropertyChanged("QrCodeURL"); } } }

		[Column(Storage="_DateTime", DbType="NVarChar(250)")]
		public string DateTime { get { return this._DateTime; } set { if (this._DateTime != value) { this.SendPropertyChanging(); this._DateTime = value; this.SendPropertyChanged("DateTime"); } } }

		[Column(Storage="_SendTime", DbType="DateTime NOT NULL")]
		public DateTime SendTime { get { return this._SendTime; } set { if (this._SendTime != value) { this.SendPropertyChanging(); this._SendTime = value; this.SendPropertyChanged("SendTime"); } } }

		[Column(Storage="_ServiceId", DbType="TinyInt NOT NULL")]
		public byte ServiceId { get { return this._ServiceId; } set { if (this._ServiceId != value) { this.SendPropertyChanging(); this._ServiceId = value; this.SendPropertyChanged("ServiceId"); } } }

		/// <summary>
		/// Where PdfPrinter.PrintAndSave keeps the receipt the fiscal module answered: a file beside
		/// the program named for the document (the code never sets it, so it is not a column).
		/// </summary>
		public string FileName { get { return System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "OFD_" + this._DocType + "_" + this._DocID + ".pdf"); } }
	}

	[Table(Name="dbo.Payments")]
	public partial class Payment : EntityBase
	{
		private int _ID;
		private int _ContractorID;
		private int? _DocumentID;
		private DateTime _DateTime;
		private decimal _Amount;
		private string _Currency;
		private decimal _CurrencyRate;
		private decimal _AmountInDefaultCurrency;
		private int _Class;
		private bool _IsActive;
		private string _Notes;
		private string _ModifiedUser;
		private DateTime _ModifiedDate;

		[Column(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID { get { return this._ID; } set { if (this._ID != value) { this.SendPropertyChanging(); this._ID = value; this.SendPropertyChanged("ID"); } } }

		[Column(Storage="_ContractorID", DbType="Int NOT NULL")]
		public int ContractorID { get { return this._ContractorID; } set { if (this._ContractorID != value) { this.SendPropertyChanging(); this._ContractorID = value; this.SendPropertyChanged("ContractorID"); } } }

		[Column(Storage="_DocumentID", DbType="Int")]
		public int? DocumentID { get { return this._DocumentID; } set { if (this._DocumentID != value) { this.SendPropertyChanging(); this._DocumentID = value; this.SendPropertyChanged("DocumentID"); } } }

		[Column(Storage="_DateTime", DbType="DateTime NOT NULL")]
		public DateTime DateTime { get { return this._DateTime; } set { if (this._DateTime != value) { this.SendPropertyChanging(); this._DateTime = value; this.SendPropertyChanged("DateTime"); } } }

		[Column(Storage="_Amount", DbType="Decimal(18,4) NOT NULL")]
		public decimal Amount { get { return this._Amount; } set { if (this._Amount != value) { this.SendPropertyChanging(); this._Amount = value; this.SendPropertyChanged("Amount"); } } }

		[Column(Storage="_Currency", DbType="NVarChar(10)")]
		public string Currency { get { return this._Currency; } set { if (this._Currency != value) { this.SendPropertyChanging(); this._Currency = value; this.SendPropertyChanged("Currency"); } } }

		[Column(Storage="_CurrencyRate", DbType="Decimal(18,4) NOT NULL")]
		public decimal CurrencyRate { get { return this._CurrencyRate; } set { if (this._CurrencyRate != value) { this.SendPropertyChanging(); this._CurrencyRate = value; this.SendPropertyChanged("CurrencyRate"); } } }

		[Column(Storage="_AmountInDefaultCurrency", DbType="Decimal(18,4) NOT NULL")]
		public decimal AmountInDefaultCurrency { get { return this._AmountInDefaultCurrency; } set { if (this._AmountInDefaultCurrency != value) { this.SendPropertyChanging(); this._AmountInDefaultCurrency = value; this.SendPropertyChanged("AmountInDefaultCurrency"); } } }

		[Column(Storage="_Class", DbType="Int NOT NULL")]
		public int Class { get { return this._Class; } set { if (this._Class != value) { this.SendPropertyChanging(); this._Class = value; this.SendPropertyChanged("Class"); } } }

		[Column(Storage="_IsActive", DbType="Bit NOT NULL")]
		public bool IsActive { get { return this._IsActive; } set { if (this._IsActive != value) { this.SendPropertyChanging(); this._IsActive = value; this.SendPropertyChanged("IsActive"); } } }

		[Column(Storage="_Notes", DbType="NVarChar(MAX)")]
		public string Notes { get { return this._Notes; } set { if (this._Notes != value) { this.SendPropertyChanging(); this._Notes = value; this.SendPropertyChanged("Notes"); } } }

		[Column(Storage="_ModifiedUser", DbType="NVarChar(250)")]
		public string ModifiedUser { get { return this._ModifiedUser; } set { if (this._ModifiedUser != value) { this.SendPropertyChanging(); this._ModifiedUser = value; this.SendPropertyChanged("ModifiedUser"); } } }

		[Column(Storage="_ModifiedDate", DbType="DateTime NOT NULL")]
		public DateTime ModifiedDate { get { return this._ModifiedDate; } set { if (this._ModifiedDate != value) { this.SendPropertyChanging(); this._ModifiedDate = value; this.SendPropertyChanged("ModifiedDate"); } } }
	}

	[Table(Name="dbo.Products")]
	public partial class Product : EntityBase
	{
		private int _ID;
		private int _Code;
		private string _Name;
		private int? _GroupID;
		private int? _SingleUnitID;
		private int? _PieceUnitID;
		private int _PieceQuantity;
		private string _Barcodes;
		private int? _PLU;
		private decimal? _MinQny;
		private decimal? _MaxPrice;
		private byte? _VAT;
		private int? _CashBackPercentage;
		private string _IdentityCode;
		private int? _PackageCode;
		private string _PackageName;
		private string _Mark;
		private bool _Labeled;
		private Guid? _SyncId;
		private bool _IsActive;
		private EntityRef<ProductGroup> _ProductGroup;
		private EntityRef<Unit> _SingleUnit;
		private EntityRef<Unit> _PieceUnit;

		public Product()
		{
			this._ProductGroup = default(EntityRef<ProductGroup>);
			this._SingleUnit = default(EntityRef<Unit>);
			this._PieceUnit = default(EntityRef<Unit>);
		}

		[Column(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID { get { return this._ID; } set { if (this._ID != value) { this.SendPropertyChanging(); this._ID = value; this.SendPropertyChanged("ID"); } } }

		[Column(Storage="_Code", DbType="Int NOT NULL")]
		public int Code { get { return this._Code; } set { if (this._Code != value) { this.SendPropertyChanging(); this._Code = value; this.SendPropertyChanged("Code"); } } }

		[Column(Storage="_Name", DbType="NVarChar(250)")]
		public string Name { get { return this._Name; } set { if (this._Name != value) { this.SendPropertyChanging(); this._Name = value; this.SendPropertyChanged("Name"); } } }

		[Column(Storage="_GroupID", DbType="Int")]
		public int? GroupID { get { return this._GroupID; } set { if (this._GroupID != value) { if (this._ProductGroup.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException(); this.SendPropertyChanging(); this._GroupID = value; this.SendPropertyChanged("GroupID"); } } }

		[Column(Storage="_SingleUnitID", DbType="Int")]
		public int? SingleUnitID { get { return this._SingleUnitID; } set { if (this._SingleUnitID != value) { if (this._SingleUnit.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException(); this.SendPropertyChanging(); this._SingleUnitID = value; this.SendPropertyChanged("SingleUnitID"); } } }

		[Column(Storage="_PieceUnitID", DbType="Int")]
		public int? PieceUnitID { get { return this._PieceUnitID; } set { if (this._PieceUnitID != value) { if (this._PieceUnit.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException(); this.SendPropertyChanging(); this._PieceUnitID = value; this.SendPropertyChanged("PieceUnitID"); } } }

		[Column(Storage="_PieceQuantity", DbType="Int NOT NULL")]
		public int PieceQuantity { get { return this._PieceQuantity; } set { if (this._PieceQuantity != value) { this.SendPropertyChanging(); this._PieceQuantity = value; this.SendPropertyChanged("PieceQuantity"); } } }

		[Column(Storage="_Barcodes", DbType="NVarChar(MAX)")]
		public string Barcodes { get { return this._Barcodes; } set { if (this._Barcodes != value) { this.SendPropertyChanging(); this._Barcodes = value; this.SendPropertyChanged("Barcodes"); } } }

		[Column(Storage="_PLU", DbType="Int")]
		public int? PLU { get { return this._PLU; } set { if (this._PLU != value) { this.SendPropertyChanging(); this._PLU = value; this.SendPropertyChanged("PLU"); } } }

		[Column(Storage="_MinQny", DbType="Decimal(18,4)")]
		public decimal? MinQny { get { return this._MinQny; } set { if (this._MinQny != value) { this.SendPropertyChanging(); this._MinQny = value; this.SendPropertyChanged("MinQny"); } } }

		[Column(Storage="_MaxPrice", DbType="Decimal(18,4)")]
		public decimal? MaxPrice { get { return this._MaxPrice; } set { if (this._MaxPrice != value) { this.SendPropertyChanging(); this._MaxPrice = value; this.SendPropertyChanged("MaxPrice"); } } }

		[Column(Storage="_VAT", DbType="TinyInt")]
		public byte? VAT { get { return this._VAT; } set { if (this._VAT != value) { this.SendPropertyChanging(); this._VAT = value; this.SendPropertyChanged("VAT"); } } }

		[Column(Storage="_CashBackPercentage", DbType="Int")]
		public int? CashBackPercentage { get { return this._CashBackPercentage; } set { if (this._CashBackPercentage != value) { this.SendPropertyChanging(); this._CashBackPercentage = value; this.SendPropertyChanged("CashBackPercentage"); } } }

		[Column(Storage="_IdentityCode", DbType="NVarChar(250)")]
		public string IdentityCode { get { return this._IdentityCode; } set { if (this._IdentityCode != value) { this.SendPropertyChanging(); this._IdentityCode = value; this.SendPropertyChanged("IdentityCode"); } } }

		[Column(Storage="_PackageCode", DbType="Int")]
		public int? PackageCode { get { return this._PackageCode; } set { if (this._PackageCode != value) { this.SendPropertyChanging(); this._PackageCode = value; this.SendPropertyChanged("PackageCode"); } } }

		[Column(Storage="_PackageName", DbType="NVarChar(250)")]
		public string PackageName { get { return this._PackageName; } set { if (this._PackageName != value) { this.SendPropertyChanging(); this._PackageName = value; this.SendPropertyChanged("PackageName"); } } }

		[Column(Storage="_Mark", DbType="NVarChar(250)")]
		public string Mark { get { return this._Mark; } set { if (this._Mark != value) { this.SendPropertyChanging(); this._Mark = value; this.SendPropertyChanged("Mark"); } } }

		[Column(Storage="_Labeled", DbType="Bit NOT NULL")]
		public bool Labeled { get { return this._Labeled; } set { if (this._Labeled != value) { this.SendPropertyChanging(); this._Labeled = value; this.SendPropertyChanged("Labeled"); } } }

		[Column(Storage="_SyncId", DbType="UniqueIdentifier")]
		public Guid? SyncId { get { return this._SyncId; } set { if (this._SyncId != value) { this.SendPropertyChanging(); this._SyncId = value; this.SendPropertyChanged("SyncId"); } } }

		[Column(Storage="_IsActive", DbType="Bit NOT NULL")]
		public bool IsActive { get { return this._IsActive; } set { if (this._IsActive != value) { this.SendPropertyChanging(); this._IsActive = value; this.SendPropertyChanged("IsActive"); } } }

		[Association(Name="ProductGroup_Product", Storage="_ProductGroup", ThisKey="GroupID", OtherKey="ID", IsForeignKey=true)]
		public ProductGroup ProductGroup
		{
			get { return this._ProductGroup.Entity; }
			set
			{
				ProductGroup previousValue = this._ProductGroup.Entity;
				if (previousValue != value || this._ProductGroup.HasLoadedOrAssignedValue == false)
				{
					this.SendPropertyChanging();
					this._ProductGroup.Entity = value;
					if (value != null)
					{
						this._GroupID = value.ID;
					}
					else
						this._GroupID = default(int?);
					this.SendPropertyChanged("ProductGroup");
				}
			}
		}

		[Association(Name="Unit_Product", Storage="_SingleUnit", ThisKey="SingleUnitID", OtherKey="ID", IsForeignKey=true)]
		public Unit SingleUnit
		{
			get { return this._SingleUnit.Entity; }
			set
			{
				Unit previousValue = this._SingleUnit.Entity;
				if (previousValue != value || this._SingleUnit.HasLoadedOrAssignedValue == false)
				{
					this.SendPropertyChanging();
					this._SingleUnit.Entity = value;
					if (value != null)
					{
						this._SingleUnitID = value.ID;
					}
					else
						this._SingleUnitID = default(int?);
					this.SendPropertyChanged("SingleUnit");
				}
			}
		}

		[Association(Name="Unit_Product1", Storage="_PieceUnit", ThisKey="PieceUnitID", OtherKey="ID", IsForeignKey=true)]
		public Unit PieceUnit
		{
			get { return this._PieceUnit.Entity; }
			set
			{
				Unit previousValue = this._PieceUnit.Entity;
				if (previousValue != value || this._PieceUnit.HasLoadedOrAssignedValue == false)
				{
					this.SendPropertyChanging();
					this._PieceUnit.Entity = value;
					if (value != null)
					{
						this._PieceUnitID = value.ID;
					}
					else
						this._PieceUnitID = default(int?);
					this.SendPropertyChanged("PieceUnit");
				}
			}
		}
	}

	[Table(Name="dbo.ProductGroups")]
	public partial class ProductGroup : EntityBase
	{
		private int _ID;
		private string _Name;
		private bool _IsActive;

		[Column(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID { get { return this._ID; } set { if (this._ID != value) { this.SendPropertyChanging(); this._ID = value; this.SendPropertyChanged("ID"); } } }

		[Column(Storage="_Name", DbType="NVarChar(250)")]
		public string Name { get { return this._Name; } set { if (this._Name != value) { this.SendPropertyChanging(); this._Name = value; this.SendPropertyChanged("Name"); } } }

		[Column(Storage="_IsActive", DbType="Bit NOT NULL")]
		public bool IsActive { get { return this._IsActive; } set { if (this._IsActive != value) { this.SendPropertyChanging(); this._IsActive = value; this.SendPropertyChanged("IsActive"); } } }
	}

	[Table(Name="dbo.Sessions")]
	public partial class Session : EntityBase
	{
		private int _ID;
		private int _CashierID;
		private int _UserID;
		private DateTime _CreatedDate;
		private DateTime? _ClosedDate;

		[Column(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID { get { return this._ID; } set { if (this._ID != value) { this.SendPropertyChanging(); this._ID = value; this.SendPropertyChanged("ID"); } } }

		[Column(Storage="_CashierID", DbType="Int NOT NULL")]
		public int CashierID { get { return this._CashierID; } set { if (this._CashierID != value) { this.SendPropertyChanging(); this._CashierID = value; this.SendPropertyChanged("CashierID"); } } }

		[Column(Storage="_UserID", DbType="Int NOT NULL")]
		public int UserID { get { return this._UserID; } set { if (this._UserID != value) { this.SendPropertyChanging(); this._UserID = value; this.SendPropertyChanged("UserID"); } } }

		[Column(Storage="_CreatedDate", DbType="DateTime NOT NULL")]
		public DateTime CreatedDate { get { return this._CreatedDate; } set { if (this._CreatedDate != value) { this.SendPropertyChanging(); this._CreatedDate = value; this.SendPropertyChanged("CreatedDate"); } } }

		[Column(Storage="_ClosedDate", DbType="DateTime")]
		public DateTime? ClosedDate { get { return this._ClosedDate; } set { if (this._ClosedDate != value) { this.SendPropertyChanging(); this._ClosedDate = value; this.SendPropertyChanged("ClosedDate"); } } }
	}

	[Table(Name="dbo.Settings")]
	public partial class Setting : EntityBase
	{
		private string _Id;
		private string _Owner;
		private string _Value;

		[Column(Storage="_Id", DbType="NVarChar(250) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string Id { get { return this._Id; } set { if (this._Id != value) { this.SendPropertyChanging(); this._Id = value; this.SendPropertyChanged("Id"); } } }

		[Column(Storage="_Owner", DbType="NVarChar(250)")]
		public string Owner { get { return this._Owner; } set { if (this._Owner != value) { this.SendPropertyChanging(); this._Owner = value; this.SendPropertyChanged("Owner"); } } }

		[Column(Storage="_Value", DbType="NVarChar(MAX)")]
		public string Value { get { return this._Value; } set { if (this._Value != value) { this.SendPropertyChanging(); this._Value = value; this.SendPropertyChanged("Value"); } } }
	}

	[Table(Name="dbo.Suppliers")]
	public partial class Supplier : EntityBase
	{
		private int _ID;
		private string _Name;
		private int _TypeID;
		private string _Requisites;
		private bool _IsActive;

		[Column(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID { get { return this._ID; } set { if (this._ID != value) { this.SendPropertyChanging(); this._ID = value; this.SendPropertyChanged("ID"); } } }

		[Column(Storage="_Name", DbType="NVarChar(250)")]
		public string Name { get { return this._Name; } set { if (this._Name != value) { this.SendPropertyChanging(); this._Name = value; this.SendPropertyChanged("Name"); } } }

		[Column(Storage="_TypeID", DbType="Int NOT NULL")]
		public int TypeID { get { return this._TypeID; } set { if (this._TypeID != value) { this.SendPropertyChanging(); this._TypeID = value; this.SendPropertyChanged("TypeID"); } } }

		[Column(Storage="_Requisites", DbType="NVarChar(MAX)")]
		public string Requisites { get { return this._Requisites; } set { if (this._Requisites != value) { this.SendPropertyChanging(); this._Requisites = value; this.SendPropertyChanged("Requisites"); } } }

		[Column(Storage="_IsActive", DbType="Bit NOT NULL")]
		public bool IsActive { get { return this._IsActive; } set { if (this._IsActive != value) { this.SendPropertyChanging(); this._IsActive = value; this.SendPropertyChanged("IsActive"); } } }
	}

	[Table(Name="dbo.Units")]
	public partial class Unit : EntityBase
	{
		private int _ID;
		private string _Name;
		private bool _IsActive;

		[Column(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID { get { return this._ID; } set { if (this._ID != value) { this.SendPropertyChanging(); this._ID = value; this.SendPropertyChanged("ID"); } } }

		[Column(Storage="_Name", DbType="NVarChar(250)")]
		public string Name { get { return this._Name; } set { if (this._Name != value) { this.SendPropertyChanging(); this._Name = value; this.SendPropertyChanged("Name"); } } }

		[Column(Storage="_IsActive", DbType="Bit NOT NULL")]
		public bool IsActive { get { return this._IsActive; } set { if (this._IsActive != value) { this.SendPropertyChanging(); this._IsActive = value; this.SendPropertyChanged("IsActive"); } } }
	}

	[Table(Name="dbo.Users")]
	public partial class User : EntityBase
	{
		private int _ID;
		private string _Name;
		private string _Login;
		private string _Password;
		private string _IdentifyCode;
		private bool _IsActive;
		private bool? _IsImport;

		[Column(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID { get { return this._ID; } set { if (this._ID != value) { this.SendPropertyChanging(); this._ID = value; this.SendPropertyChanged("ID"); } } }

		[Column(Storage="_Name", DbType="NVarChar(250)")]
		public string Name { get { return this._Name; } set { if (this._Name != value) { this.SendPropertyChanging(); this._Name = value; this.SendPropertyChanged("Name"); } } }

		[Column(Storage="_Login", DbType="NVarChar(250)")]
		public string Login { get { return this._Login; } set { if (this._Login != value) { this.SendPropertyChanging(); this._Login = value; this.SendPropertyChanged("Login"); } } }

		[Column(Storage="_Password", DbType="NVarChar(250)")]
		public string Password { get { return this._Password; } set { if (this._Password != value) { this.SendPropertyChanging(); this._Password = value; this.SendPropertyChanged("Password"); } } }

		[Column(Storage="_IdentifyCode", DbType="NVarChar(250)")]
		public string IdentifyCode { get { return this._IdentifyCode; } set { if (this._IdentifyCode != value) { this.SendPropertyChanging(); this._IdentifyCode = value; this.SendPropertyChanged("IdentifyCode"); } } }

		[Column(Storage="_IsActive", DbType="Bit NOT NULL")]
		public bool IsActive { get { return this._IsActive; } set { if (this._IsActive != value) { this.SendPropertyChanging(); this._IsActive = value; this.SendPropertyChanged("IsActive"); } } }

		[Column(Storage="_IsImport", DbType="Bit")]
		public bool? IsImport { get { return this._IsImport; } set { if (this._IsImport != value) { this.SendPropertyChanging(); this._IsImport = value; this.SendPropertyChanged("IsImport"); } } }
	}

	[Table(Name="dbo.UserSettings")]
	public partial class UserSetting : EntityBase
	{
		private int _UserID;
		private string _Settings;

		[Column(Storage="_UserID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int UserID { get { return this._UserID; } set { if (this._UserID != value) { this.SendPropertyChanging(); this._UserID = value; this.SendPropertyChanged("UserID"); } } }

		[Column(Storage="_Settings", DbType="NVarChar(MAX)")]
		public string Settings { get { return this._Settings; } set { if (this._Settings != value) { this.SendPropertyChanging(); this._Settings = value; this.SendPropertyChanged("Settings"); } } }
	}
}
