/*
 * Maps one order line, keyed by the pair of order number and product number, to storage through
 * Telerik OpenAccess. Public properties forward to static accessor methods. Those methods either
 * touch the private field directly or, when a state manager is attached, route reads and writes
 * through it so that it can load fields on demand and record changes. The nested ID class carries
 * the composite key and converts it to and from text. A static constructor registers the fields in
 * slot order, and that same order is hard-coded in the field switches and in the accessors, so all
 * of them must change together.
 */
using System;
using System.Text;
using System.ComponentModel;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Data.Common;
using DataLayer;

namespace DataLayer
{
	public class OrderDetail : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
		
		#region Class ID
	
		/// <summary>
		/// Composite key: equality, hashing and the text form all use both numbers, so two IDs
		/// match only when the order numbers and the product numbers both match.
		/// </summary>
		public class ID: Telerik.OpenAccess.IObjectId
		{

			public int orderID;
			public int productID;
	

// keep the default constructor

			public ID() {} 
			/// <summary>
			/// Reads the format that ToString writes. For "10248-11", separator is 5, orderID
			/// parses "10248", start becomes 6 and productID parses "11". Text without '-' makes
			/// IndexOf return -1, and Substring then throws. Any extra text after the separator, as
			/// in "1-2-3", goes to int.Parse and fails there.
			/// </summary>
			public ID(string s)
			{
				int start = 0;
				int separator = s.IndexOf('-', start);
				orderID = int.Parse(s.Substring(start, separator - start));

				start = separator + 1;
				productID = int.Parse(s.Substring(start));
			} 

			public override bool Equals(object o)
			{
				// The reference check comes first, then the type check; a null argument fails the
				// 'is' test and returns false.
				if (this == o) {
					return true;
				}
				if ( !(o is ID))
				{
					return false;
				}
				ID other = (ID) o;
				if(orderID != other.orderID)
				{
					return false;
				}
				if(productID != other.productID)
				{
					return false;
				}
				return true;
			}

			/// <summary>
			/// Mixes the two keys with the multiplier 29. For orderID 10248 and productID 11:
			/// 29*0+10248 = 10248, then 29*10248+11 = 297203. Equal IDs give equal hashes because
			/// Equals compares the same two fields.
			/// </summary>
			public override int GetHashCode()
			{
				int hashCode = 0;
				hashCode = 29 * hashCode + orderID.GetHashCode();
				hashCode = 29 * hashCode + productID.GetHashCode();
				return hashCode;
			}

			public override string ToString()
			{
				StringBuilder sb = new StringBuilder();
										// Writes the order number, then '-', then the product
										// number, which is the form the string constructor parses
										// back.
										sb.Append(orderID).Append('-');
					sb.Append(productID);
					return sb.ToString();
			}
		}
		#endregion

		
		/// <summary>
		/// Writing these backing fields directly skips the state manager; the properties below are
		/// the tracked path.
		/// </summary>
		private int orderID;

		
		private int productID;
		
		private decimal unitPrice;
		
		private short quantity;
		
		private float discount;
		
		private Order order;
		
		private Product product;

	
		/// <summary>
		/// Key property: the getter returns the field without consulting the state manager, while
		/// the setter goes through the manager whenever one is attached, whatever the flags hold.
		/// </summary>
		public virtual int OrderID 
		{
			get 
			{
				return OpenAccessEnhancedGetorderID(this);            
			}
      		set
			{
				OpenAccessEnhancedSetorderID(this, value);            
			}
		}


		public virtual int ProductID 
		{
			get 
			{
				return OpenAccessEnhancedGetproductID(this);            
			}
      		set
			{
				OpenAccessEnhancedSetproductID(this, value);            
			}
		}


		/// <summary>
		/// Plain value property: whether reads and writes reach the state manager depends on both
		/// the flags and whether a manager is attached, as the accessor methods at the end of the
		/// class show.
		/// </summary>
		public virtual decimal UnitPrice 
		{
			get 
			{
				return OpenAccessEnhancedGetunitPrice(this);            
			}
      		set
			{
				OpenAccessEnhancedSetunitPrice(this, value);            
			}
		}


		public virtual short Quantity 
		{
			get 
			{
				return OpenAccessEnhancedGetquantity(this);            
			}
      		set
			{
				OpenAccessEnhancedSetquantity(this, value);            
			}
		}


		public virtual float Discount 
		{
			get 
			{
				return OpenAccessEnhancedGetdiscount(this);            
			}
      		set
			{
				OpenAccessEnhancedSetdiscount(this, value);            
			}
		}

		            
		/// <summary>
		/// Reference property: its accessors check only whether a state manager is attached, not
		/// the flags, before deferring to it.
		/// </summary>
		public virtual Order Order 
		{
			get 
			{
				return OpenAccessEnhancedGetorder(this);
				
			}
      		set
			{
				OpenAccessEnhancedSetorder(this, value);
			}
		}
		
		public virtual Product Product 
		{
			get 
			{
				return OpenAccessEnhancedGetproduct(this);
				
			}
      		set
			{
				OpenAccessEnhancedSetproduct(this, value);
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsPersistent() { return OpenAccessEnhancedStateManager != null && OpenAccessEnhancedStateManager.isPersistent(this); }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsTransactional() { return OpenAccessEnhancedStateManager != null && OpenAccessEnhancedStateManager.isTransactional(this); }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsNew() { return OpenAccessEnhancedStateManager != null && OpenAccessEnhancedStateManager.isNew(this); }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDirty(string fieldName) { return OpenAccessEnhancedStateManager != null && OpenAccessEnhancedStateManager.isDirty(this, fieldName); }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDeleted() { return OpenAccessEnhancedStateManager != null && OpenAccessEnhancedStateManager.isDeleted(this); }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OpenAccessEnhancedMakeDirty(string fieldName) { if (OpenAccessEnhancedStateManager != null) OpenAccessEnhancedStateManager.makeDirty(this, fieldName); }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager() { return OpenAccessEnhancedStateManager == null ? null: OpenAccessEnhancedStateManager.GetPersistenceManager(this); }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public object OpenAccessEnhancedGetObjectId() { return OpenAccessEnhancedStateManager == null ? null: OpenAccessEnhancedStateManager.getObjectId(this); }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public object OpenAccessEnhancedGetTransactionalObjectId() { return OpenAccessEnhancedStateManager == null ? null: OpenAccessEnhancedStateManager.getTransactionalObjectId(this); }
		/// <summary>
		/// When a manager is already attached, that manager picks the replacement through
		/// replacingStateManager and its return value is stored. On a first attach, sm is stored as
		/// given.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager sm) { if (OpenAccessEnhancedStateManager != null) OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.replacingStateManager(this, sm); else OpenAccessEnhancedStateManager = sm; }
		/// <summary>
		/// Zero because no persistent base class adds fields; every slot number below is offset by
		/// this value.
		/// </summary>
		private static readonly int OpenAccessEnhancedInheritedFieldCount = 0;
		[NonSerialized]
		protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
		/// <summary>
		/// Gates the value-field accessors: reads consult the manager only when the flags are
		/// positive, and writes do whenever they are non-zero. A new object holds 0, so it works on
		/// plain fields until ReplaceFlags or a clone sets the flags.
		/// </summary>
		[NonSerialized]
		protected short OpenAccessEnhancedFlags;
		/// <summary>
		/// Pulls one field's value from the state manager into the object. Slots follow the field
		/// names in alphabetical order, from 0 for discount to 6 for unitPrice, matching the static
		/// constructor's array. An index outside 0 to 6 throws, and a missing manager makes the
		/// call dereference null.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceField(int index)
		{
			switch (index - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0: discount = OpenAccessEnhancedStateManager.replacingFloatField(this, index); break;
				case 1: order = (DataLayer.Order)OpenAccessEnhancedStateManager.replacingObjectField(this, index); break;
				case 2: orderID = OpenAccessEnhancedStateManager.replacingIntField(this, index); break;
				case 3: product = (DataLayer.Product)OpenAccessEnhancedStateManager.replacingObjectField(this, index); break;
				case 4: productID = OpenAccessEnhancedStateManager.replacingIntField(this, index); break;
				case 5: quantity = OpenAccessEnhancedStateManager.replacingShortField(this, index); break;
				case 6: unitPrice = OpenAccessEnhancedStateManager.replacingDecimalField(this, index); break;
				default: throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
			}
		}

		/// <summary>
		/// Reverse of ReplaceField: hands the current field value to the state manager, using the
		/// same slot numbering and the same requirement that a manager is attached.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideField(int index)
		{
			switch (index - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0: OpenAccessEnhancedStateManager.providedFloatField(this, index, discount); break;
				case 1: OpenAccessEnhancedStateManager.providedObjectField(this, index, order); break;
				case 2: OpenAccessEnhancedStateManager.providedIntField(this, index, orderID); break;
				case 3: OpenAccessEnhancedStateManager.providedObjectField(this, index, product); break;
				case 4: OpenAccessEnhancedStateManager.providedIntField(this, index, productID); break;
				case 5: OpenAccessEnhancedStateManager.providedShortField(this, index, quantity); break;
				case 6: OpenAccessEnhancedStateManager.providedDecimalField(this, index, unitPrice); break;
				default: throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyField(int index)
		{
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OpenAccessEnhancedPreSerialize() { if (OpenAccessEnhancedStateManager != null) OpenAccessEnhancedStateManager.preSerialize(this); }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFlags() { if (OpenAccessEnhancedStateManager != null) OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.replacingFlags(this); }

		/// <summary>
		/// Calls ReplaceField for each listed slot in array order. An empty array does nothing, and
		/// an invalid slot throws after the earlier slots have already been replaced.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
		{
			for (int i = 0; i < fieldNumbers.Length; i++) OpenAccessEnhancedReplaceField(fieldNumbers[i]);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
		{
			for (int i = 0; i < fieldNumbers.Length; i++) OpenAccessEnhancedProvideField(fieldNumbers[i]);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OpenAccessEnhancedCopyFields(object other, int[] fieldNumbers){}
		/// <summary>
		/// Runs once before the type is first used. Static field initializers, including
		/// OpenAccessEnhancedSlotCount = 7, run before this body, so the array gets seven entries
		/// even though that field is declared further down.
		/// </summary>
		static OrderDetail()
		{
			System.Reflection.FieldInfo[] fields = new System.Reflection.FieldInfo[OpenAccessEnhancedSlotCount];
			// GetField returns null for a name that does not exist, so renaming a private field
			// without updating these strings leaves a null entry instead of failing here.
			fields[0] = typeof(OrderDetail).GetField("discount", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			fields[1] = typeof(OrderDetail).GetField("order", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			fields[2] = typeof(OrderDetail).GetField("orderID", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			fields[3] = typeof(OrderDetail).GetField("product", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			fields[4] = typeof(OrderDetail).GetField("productID", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			fields[5] = typeof(OrderDetail).GetField("quantity", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			fields[6] = typeof(OrderDetail).GetField("unitPrice", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			// Passes the type, its fields in slot order and a newly constructed instance to the
			// registry.
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(OrderDetail), fields, null, new OrderDetail());
		}
		/// <summary>
		/// Total number of slots handled: the 7 declared here plus 0 inherited.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount() { return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount; }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldSupplier fs, object oid)
		{
		}

		/// <summary>
		/// Copies the two key fields into an existing ID, reading the raw fields rather than the
		/// properties. The argument must be an OrderDetail.ID, or the cast throws
		/// InvalidCastException.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(object oidAsObject)
		{
			OrderDetail.ID oid = (OrderDetail.ID)oidAsObject;
			oid.orderID = orderID;
			oid.productID = productID;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldConsumer fc, object oid)
		{
		}

		/// <summary>
		/// Sets the key fields straight from an ID without going through the setters, so the state
		/// manager is not notified of these writes.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(object oidAsObject)
		{
			OrderDetail.ID oid = (OrderDetail.ID)oidAsObject;
			orderID = oid.orderID;
			productID = oid.productID;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual object OpenAccessEnhancedNewObjectIdInstance() { return new OrderDetail.ID(); }

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual object OpenAccessEnhancedNewObjectIdInstance(string s) { return new OrderDetail.ID(s); }

		/// <summary>
		/// Builds an instance for the state manager that already carries the key held in oid.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm, object oid)
		{
			OrderDetail result = new OrderDetail();
			// The manager must be attached before ReplaceFlags, which does nothing when no manager
			// is present; in the reverse order the flags would stay 0.
			result.OpenAccessEnhancedReplaceStateManager(sm);
			result.OpenAccessEnhancedReplaceFlags();
			result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(oid);
			return result;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm)
		{
			OrderDetail result = new OrderDetail();
			result.OpenAccessEnhancedReplaceStateManager(sm);
			result.OpenAccessEnhancedReplaceFlags();
			return result;
		}

		/// <summary>
		/// Makes a copy that is detached from persistence. preSerialize is sent to the current
		/// manager, if any, before the copy is taken. The clone gets flags 1 and no manager, so all
		/// of its accessors fall back to plain field access.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected virtual object OpenAccessEnhancedMemberwiseClone()
		{
			OpenAccessEnhancedPreSerialize();
			OrderDetail result = (OrderDetail)this.MemberwiseClone();
			result.OpenAccessEnhancedFlags = 1;
			result.OpenAccessEnhancedStateManager = null;
			return result;
		}

		/// <summary>
		/// Must equal the number of entries the static constructor fills and the number of cases in
		/// each field switch.
		/// </summary>
		private static readonly int OpenAccessEnhancedSlotCount = 7;
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetorderID(DataLayer.OrderDetail instance) { return instance.orderID; }
		/// <summary>
		/// Slot 2 must match orderID's position in the static constructor and in the switches.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetorderID(DataLayer.OrderDetail instance, int newValue) { Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager; if (sm != null) sm.setIntField(instance, 2 + OpenAccessEnhancedInheritedFieldCount, instance.orderID, newValue); else instance.orderID = newValue; }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetproductID(DataLayer.OrderDetail instance) { return instance.productID; }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetproductID(DataLayer.OrderDetail instance, int newValue) { Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager; if (sm != null) sm.setIntField(instance, 4 + OpenAccessEnhancedInheritedFieldCount, instance.productID, newValue); else instance.productID = newValue; }
		/// <summary>
		/// With positive flags and an attached manager, a field the manager reports as not loaded
		/// is fetched through getDecimalField, which is given the current value. In every other
		/// case the field is returned as it is. The quantity and discount getters follow the same
		/// pattern with slots 5 and 0.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static decimal OpenAccessEnhancedGetunitPrice(DataLayer.OrderDetail instance) { if (instance.OpenAccessEnhancedFlags > 0) { Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager; if (sm != null) { int field = 6 + OpenAccessEnhancedInheritedFieldCount; if (!sm.isLoaded(instance, field)) return sm.getDecimalField(instance, field, instance.unitPrice); } } return instance.unitPrice; }
		/// <summary>
		/// With non-zero flags and a manager, the old and new values go to setDecimalField and the
		/// method returns without assigning the field itself. Otherwise the field is assigned
		/// directly. Negative flags therefore still route writes through the manager but not reads.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetunitPrice(DataLayer.OrderDetail instance, decimal newValue) { if (instance.OpenAccessEnhancedFlags != 0) { Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager; if (sm != null) { sm.setDecimalField(instance, 6 + OpenAccessEnhancedInheritedFieldCount, instance.unitPrice, newValue); return; } } instance.unitPrice = newValue; }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static short OpenAccessEnhancedGetquantity(DataLayer.OrderDetail instance) { if (instance.OpenAccessEnhancedFlags > 0) { Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager; if (sm != null) { int field = 5 + OpenAccessEnhancedInheritedFieldCount; if (!sm.isLoaded(instance, field)) return sm.getShortField(instance, field, instance.quantity); } } return instance.quantity; }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetquantity(DataLayer.OrderDetail instance, short newValue) { if (instance.OpenAccessEnhancedFlags != 0) { Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager; if (sm != null) { sm.setShortField(instance, 5 + OpenAccessEnhancedInheritedFieldCount, instance.quantity, newValue); return; } } instance.quantity = newValue; }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static float OpenAccessEnhancedGetdiscount(DataLayer.OrderDetail instance) { if (instance.OpenAccessEnhancedFlags > 0) { Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager; if (sm != null) { int field = 0 + OpenAccessEnhancedInheritedFieldCount; if (!sm.isLoaded(instance, field)) return sm.getFloatField(instance, field, instance.discount); } } return instance.discount; }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetdiscount(DataLayer.OrderDetail instance, float newValue) { if (instance.OpenAccessEnhancedFlags != 0) { Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager; if (sm != null) { sm.setFloatField(instance, 0 + OpenAccessEnhancedInheritedFieldCount, instance.discount, newValue); return; } } instance.discount = newValue; }
		/// <summary>
		/// Unlike the value getters there is no flag check: any attached manager is asked for slot
		/// 1 whenever it reports that slot as not loaded.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static DataLayer.Order OpenAccessEnhancedGetorder(DataLayer.OrderDetail instance) { Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager; if (sm != null) { int field = 1 + OpenAccessEnhancedInheritedFieldCount; if (!sm.isLoaded(instance, field)) return (DataLayer.Order)sm.getObjectField(instance, field, instance.order); } return instance.order; }
		/// <summary>
		/// Hands the old and new reference to the manager when one is attached; otherwise it stores
		/// the new reference directly.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetorder(DataLayer.OrderDetail instance, DataLayer.Order newValue) { Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager; if (sm != null) { sm.setObjectField(instance, 1 + OpenAccessEnhancedInheritedFieldCount, instance.order, newValue); return; } instance.order = newValue; }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static DataLayer.Product OpenAccessEnhancedGetproduct(DataLayer.OrderDetail instance) { Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager; if (sm != null) { int field = 3 + OpenAccessEnhancedInheritedFieldCount; if (!sm.isLoaded(instance, field)) return (DataLayer.Product)sm.getObjectField(instance, field, instance.product); } return instance.product; }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetproduct(DataLayer.OrderDetail instance, DataLayer.Product newValue) { Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager; if (sm != null) { sm.setObjectField(instance, 3 + OpenAccessEnhancedInheritedFieldCount, instance.product, newValue); return; } instance.product = newValue; }

	}
}
