/*
 * Category is a persistable entity with six stored fields, and it implements the Telerik
 * OpenAccess PersistenceCapable contract. Each public property forwards to a static
 * OpenAccessEnhancedGet/Set method. When a state manager is attached, those methods hand reads of
 * unloaded fields and all writes to it; otherwise they use the private backing field directly. The
 * static constructor registers the field table with PersistentClassesRegistry, and the slot
 * numbers 0 to 5 in that table are the same numbers used by ReplaceField, ProvideField and every
 * accessor. The NewInstance methods build attached instances by setting the state manager first,
 * then the flags, then the key.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Reflection;
using System.Xml.Serialization;
using Telerik.OpenAccess;
using System.Collections.Generic;
using Telerik.OpenAccess.SPI.dataobjects;
using Telerik.OpenAccess.SPI;


namespace DataLayer
{	
	/// <summary>
	/// Only the OpenAccessEnhanced members interact with the runtime's state manager; ordinary
	/// callers use the public properties.
	/// </summary>
	public class Category : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
		/// <summary>
		/// Backing fields, looked up by name in the static constructor. Their slots are categoryID
		/// 0, categoryName 1, description 2, picture 3, products 4 and test 5, so test sits after
		/// products even though it is declared earlier. Renaming a field without updating the
		/// string in GetField leaves that slot null.
		/// </summary>
		private int categoryID;
		private string categoryName;
		private string description;
		private byte[] picture;
		private string test;
		
		// Enhanced properties
		public virtual int CategoryID
		{
			// The key is read straight from the backing field; no state manager or flag check
			// happens on read.
			get
			{
				return OpenAccessEnhancedGetcategoryID(this);
			}
			// While attached, the write goes through setIntField with both the old and new value;
			// when detached it is a plain assignment.
			set
			{
				OpenAccessEnhancedSetcategoryID(this, value);
			}
		}
		
		public virtual string CategoryName
		{
			get
			{
				// The read goes through the flags gate in OpenAccessEnhancedGetcategoryName, so
				// the state manager is only consulted when the flags are positive.
				return OpenAccessEnhancedGetcategoryName(this);
			}
			set
			{
				OpenAccessEnhancedSetcategoryName(this, value);
			}
		}
		
		public virtual string Description
		{
			get
			{
				return OpenAccessEnhancedGetdescription(this);
			}
			set
			{
				OpenAccessEnhancedSetdescription(this, value);
			}
		}
		
		public virtual byte[] Picture
		{
			get
			{
				// Unlike the string properties, picture is not gated by the flags; any attached
				// state manager is asked whenever the field is not loaded.
				return OpenAccessEnhancedGetpicture(this);
			}
			set
			{
				OpenAccessEnhancedSetpicture(this, value);
			}
		}
		
		public virtual string Test
		{
			get
			{
				return OpenAccessEnhancedGettest(this);
			}
			set
			{
				OpenAccessEnhancedSettest(this, value);
			}
		}
		
		/// <summary>
		/// Starts as an empty list, so a detached new Category has a non-null collection. There is
		/// no property setter; OpenAccessEnhancedSetproducts is the only way to replace the list.
		/// </summary>
		private IList<Product> products = new List<Product>();
		public virtual IList<Product> Products
		{
			get
			{
				return OpenAccessEnhancedGetproducts(this);
			}
		}
		

		/// <summary>
		/// Every state query in this group returns false when no state manager is attached, so a
		/// detached object reports itself as not persistent, transactional, new, dirty or deleted.
		/// </summary>
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsPersistent ()
		{
			if (this.OpenAccessEnhancedStateManager == null) return false;
			return this.OpenAccessEnhancedStateManager.isPersistent (this);
		}
		
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsTransactional()
		{
			if (this.OpenAccessEnhancedStateManager == null) return false;
			return this.OpenAccessEnhancedStateManager.isTransactional (this);
		}
		
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsNew()
		{
			if (this.OpenAccessEnhancedStateManager == null) return false;
			return this.OpenAccessEnhancedStateManager.isNew (this);
		}
		
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDirty(string fieldName)
		{
			if (this.OpenAccessEnhancedStateManager == null) return false;
			// The field is identified by name here, whereas the accessors use numeric slots.
			return this.OpenAccessEnhancedStateManager.isDirty (this, fieldName);
		}
		
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDeleted ()
		{
			if (this.OpenAccessEnhancedStateManager == null) return false;	
			return this.OpenAccessEnhancedStateManager.isDeleted (this);
		}
		
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		public void OpenAccessEnhancedMakeDirty(string fieldName)
		{
			// Marking a field dirty does nothing on a detached object; the request is silently
			// dropped.
			if (this.OpenAccessEnhancedStateManager == null) return;
			this.OpenAccessEnhancedStateManager.makeDirty (this, fieldName);
		}
		
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		public IPersistenceManager OpenAccessEnhancedGetPersistenceManager ()
		{
			// Both this and the object-id getters below return null rather than throwing when
			// detached.
			if (this.OpenAccessEnhancedStateManager == null) return null;
			return this.OpenAccessEnhancedStateManager.GetPersistenceManager (this);
		}
		
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		public Object OpenAccessEnhancedGetObjectId ()
		{
			if (this.OpenAccessEnhancedStateManager == null) return null;
			return this.OpenAccessEnhancedStateManager.getObjectId (this);
		}
		
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		public object OpenAccessEnhancedGetTransactionalObjectId ()
		{
			if (this.OpenAccessEnhancedStateManager == null) return null;
			return this.OpenAccessEnhancedStateManager.getTransactionalObjectId (this);
		}
		
		/// <summary>
		/// The slot count must match the number of array entries and the number of cases in
		/// ReplaceField and ProvideField. RegisterType also receives a prototype Category built
		/// with the default constructor.
		/// </summary>
		static Category ()
		{
			OpenAccessEnhancedSlotCount = 6;
			FieldInfo[] __OpenAccessEnhancedPersistentFields =
				new FieldInfo[OpenAccessEnhancedSlotCount];
			
			// The lookup needs Instance | NonPublic because the backing fields are private
			// instance fields.
			__OpenAccessEnhancedPersistentFields[0] = typeof(Category).GetField("categoryID",
				System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
			__OpenAccessEnhancedPersistentFields[1] = typeof(Category).GetField("categoryName",
				System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
			__OpenAccessEnhancedPersistentFields[2] = typeof(Category).GetField("description",
				System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
			__OpenAccessEnhancedPersistentFields[3] = typeof(Category).GetField("picture",
				System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
			__OpenAccessEnhancedPersistentFields[4] = typeof(Category).GetField("products",
				System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
			__OpenAccessEnhancedPersistentFields[5] = typeof(Category).GetField("test",
				System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(Category), __OpenAccessEnhancedPersistentFields, null,
				new Category()); // Registry
		}
		
		// methods
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceStateManager(StateManager sm)
		{
			// An already attached manager is asked, via replacingStateManager, which manager to
			// keep. Only a detached object takes sm directly.
			if (this.OpenAccessEnhancedStateManager != null)
				this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.replacingStateManager (this, sm);
			else
				this.OpenAccessEnhancedStateManager = sm;
		}
		
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceField(int fieldIndex)
		{
			// The inherited count is 0, so the absolute index equals the local slot: index 3 loads
			// picture and index 4 loads products. Both are cast from object. Any other index
			// throws MemberAccessException.
			switch(fieldIndex - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					this.categoryID = this.OpenAccessEnhancedStateManager.replacingIntField (this, fieldIndex);
					break;
				case 1:
					this.categoryName = this.OpenAccessEnhancedStateManager.replacingStringField (this, fieldIndex);
					break;
				case 2:
					this.description = this.OpenAccessEnhancedStateManager.replacingStringField (this, fieldIndex);
					break;
				case 3:
					this.picture = (byte[])this.OpenAccessEnhancedStateManager.replacingObjectField (this, fieldIndex);
					break;
				case 4:
					this.products = (IList<Product>)this.OpenAccessEnhancedStateManager.replacingObjectField (this, fieldIndex);
					break;
				case 5:
					this.test = this.OpenAccessEnhancedStateManager.replacingStringField (this, fieldIndex);
					break;
				default:
					throw new MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
			}
		}
		
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideField(int fieldIndex)
		{
			// This is the inverse of ReplaceField: it pushes the current backing value for the
			// slot out to the state manager, using the same slot mapping and the same exception
			// for unknown indexes.
			switch(fieldIndex - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					this.OpenAccessEnhancedStateManager.providedIntField(this, fieldIndex, this.categoryID);
					break;
				case 1:
					this.OpenAccessEnhancedStateManager.providedStringField(this, fieldIndex, this.categoryName);
					break;
				case 2:
					this.OpenAccessEnhancedStateManager.providedStringField(this, fieldIndex, this.description);
					break;
				case 3:
					this.OpenAccessEnhancedStateManager.providedObjectField(this, fieldIndex, this.picture);
					break;
				case 4:
					this.OpenAccessEnhancedStateManager.providedObjectField(this, fieldIndex, this.products);
					break;
				case 5:
					this.OpenAccessEnhancedStateManager.providedStringField(this, fieldIndex, this.test);
					break;
				default:
					throw new MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
			}
		}
		
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyField(int fieldIndex) {}
		
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		public void OpenAccessEnhancedPreSerialize()
		{
			// Does nothing when detached. Otherwise the state manager gets a chance to act before
			// the object is copied or serialized.
			if (this.OpenAccessEnhancedStateManager == null) return;
			this.OpenAccessEnhancedStateManager.preSerialize (this);
		}
		
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		public void OpenAccessEnhancedReplaceFields(int[] fieldIndex)
		{
			// Indexes are applied in array order. A null array throws on Length. An invalid index
			// throws partway through, leaving the earlier slots already replaced.
			for (int i = 0; i < fieldIndex.Length; i++)
				{
					this.OpenAccessEnhancedReplaceField(fieldIndex[i]);
				}
		}
		
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		public void OpenAccessEnhancedProvideFields(int[] fieldIndex)
		{
			// Same looping and failure behaviour as OpenAccessEnhancedReplaceFields, but each slot
			// is provided instead of replaced.
			for (int i = 0; i < fieldIndex.Length; i++)
				{
					this.OpenAccessEnhancedProvideField(fieldIndex[i]);
				}
		}
		
		/// <summary>
		/// This field is never assigned, so it stays 0 and every offset in this class is simply the
		/// local slot number.
		/// </summary>
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		
		/// <summary>
		/// Set to 6 in the static constructor before the field table is built.
		/// </summary>
		private static readonly int OpenAccessEnhancedSlotCount;
		
		/// <summary>
		/// NonSerialized, so a deserialized copy comes back detached with a null state manager and
		/// flags of 0.
		/// </summary>
		[System.NonSerialized]
		protected StateManager OpenAccessEnhancedStateManager;
		
		[System.NonSerialized]
		protected short OpenAccessEnhancedFlags;
		

		/// <summary>
		/// Returns 6 + 0 = 6 managed fields.
		/// </summary>
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount () { return OpenAccessEnhancedSlotCount + Category.OpenAccessEnhancedInheritedFieldCount; }

		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFlags ()
        {
			// With no state manager the flags keep their current value, which is 0 on a fresh
			// instance.
			if(this.OpenAccessEnhancedStateManager == null)
			    return;
            this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.replacingFlags (this);
        }
		
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		public void OpenAccessEnhancedCopyFields (object obj, int[] fieldIndex) {}
		
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		public virtual	void OpenAccessEnhancedCopyKeyFieldsToObjectId (Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldSupplier fm, object oid) {}
		
#pragma warning disable 0169, 0649
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId (object oid)
		{
			Telerik.OpenAccess.RT.OID.IntIdentity myoid = (Telerik.OpenAccess.RT.OID.IntIdentity)oid;
			throw new MemberAccessException ("Called CopyKeyFieldsToOjectId with Single Field Id.");
		}
#pragma warning restore 0169, 0649
		
		
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		public virtual	void OpenAccessEnhancedCopyKeyFieldsFromObjectId (Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldConsumer fm, object oid) {}
		
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId (object oid)
		{
			// The key is written straight to the backing field, bypassing the setter, so the state
			// manager is not told about the change.
			Telerik.OpenAccess.RT.OID.IntIdentity myoid = (Telerik.OpenAccess.RT.OID.IntIdentity)oid;
			this.categoryID = myoid.getKey ();
		}
	
		
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		public virtual object OpenAccessEnhancedNewObjectIdInstance ()
		{
			// Builds an identity from the current key. For example, categoryID 7 gives an
			// IntIdentity for Category with key 7.
			return new Telerik.OpenAccess.RT.OID.IntIdentity (typeof(Category), this.categoryID);
		}
		
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		public virtual object OpenAccessEnhancedNewObjectIdInstance (string id)
		{
			// The string is passed unchanged to the IntIdentity constructor.
			return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(Category), id);
		}
		
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm, object obj)
		{
			// The order matters: ReplaceFlags asks the state manager for flags, so the manager
			// must be attached first. The key is then copied from obj, which must be an
			// IntIdentity or the cast fails.
			Category instance = new Category();
			instance.OpenAccessEnhancedReplaceStateManager(sm);
			instance.OpenAccessEnhancedReplaceFlags();
			instance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(obj);
			return instance;
		}
		
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm)
		{
			// Same as the overload above, but without a key, so categoryID stays 0.
			Category newInstance = new Category();
			newInstance.OpenAccessEnhancedReplaceStateManager(sm);
			newInstance.OpenAccessEnhancedReplaceFlags();
			return newInstance;
		}
		
		
    
		
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetcategoryID(Category receiver)
		{
			// A plain read with no state manager involvement; the CategoryID getter relies on
			// this.
			return receiver.categoryID;
		}
		
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetcategoryID(Category receiver, int newValue)
		{
			// The only setter with no flags check; an attached state manager alone decides whether
			// the write is routed through it.
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = receiver.OpenAccessEnhancedStateManager;
			if (sm != null)
				sm.setIntField(receiver, OpenAccessEnhancedInheritedFieldCount + 0, receiver.categoryID, newValue);
			else
				receiver.categoryID = newValue;
		}
		
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetcategoryName(Category receiver)
		{
			// Only positive flags consult the state manager, and only when the field is not yet
			// loaded; the current local value is passed along. With flags of 0 or below, the
			// backing field is returned as is.
			if (receiver.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = receiver.OpenAccessEnhancedStateManager;
				int fieldNumber = OpenAccessEnhancedInheritedFieldCount + 1;
				if (sm != null && !sm.isLoaded(receiver, fieldNumber))
					return sm.getStringField(receiver, fieldNumber, receiver.categoryName);
			}
			return receiver.categoryName;
		}
		
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetcategoryName(Category receiver, string newValue)
		{
			// This uses != 0 where the getter uses > 0. With flags of -1, for example, reads
			// return the local field while writes still go through setStringField.
			if (receiver.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = receiver.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.setStringField(receiver, OpenAccessEnhancedInheritedFieldCount + 1, receiver.categoryName, newValue);
					return;
				}
			}
			receiver.categoryName = newValue;
		}
		
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetdescription(Category receiver)
		{
			// Same flags gate and load check as categoryName, for slot 2.
			if (receiver.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = receiver.OpenAccessEnhancedStateManager;
				int fieldNumber = OpenAccessEnhancedInheritedFieldCount + 2;
				if (sm != null && !sm.isLoaded(receiver, fieldNumber))
					return sm.getStringField(receiver, fieldNumber, receiver.description);
			}
			return receiver.description;
		}
		
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetdescription(Category receiver, string newValue)
		{
			// Same != 0 routing as the categoryName setter, for slot 2.
			if (receiver.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = receiver.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.setStringField(receiver, OpenAccessEnhancedInheritedFieldCount + 2, receiver.description, newValue);
					return;
				}
			}
			receiver.description = newValue;
		}
		
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		public static byte[] OpenAccessEnhancedGetpicture(Category receiver)
		{
			// No flags gate: an attached manager is asked for slot 3 whenever it is not loaded,
			// and the result is cast to byte[].
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = receiver.OpenAccessEnhancedStateManager;
			int fieldNumber = OpenAccessEnhancedInheritedFieldCount + 3;
			if (sm != null && !sm.isLoaded(receiver, fieldNumber))
				return (byte[])sm.getObjectField(receiver, fieldNumber, receiver.picture);
			return receiver.picture;
		}
		
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetpicture(Category receiver, byte[] newValue)
		{
			// Any attached state manager receives the write together with the old array; otherwise
			// the array reference is stored directly.
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = receiver.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				sm.setObjectField(receiver, OpenAccessEnhancedInheritedFieldCount + 3, receiver.picture, newValue);
				return;
			}
			receiver.picture = newValue;
		}
		
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		public static IList<Product> OpenAccessEnhancedGetproducts(Category receiver)
		{
			// Slot 4 is fetched through getObjectField and cast to IList<Product> when the field
			// is not yet loaded.
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = receiver.OpenAccessEnhancedStateManager;
			int fieldNumber = OpenAccessEnhancedInheritedFieldCount + 4;
			if (sm != null && !sm.isLoaded(receiver, fieldNumber))
				return (IList<Product>)sm.getObjectField(receiver, fieldNumber, receiver.products);
			return receiver.products;
		}
		
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetproducts(Category receiver, IList<Product> newValue)
		{
			// When detached, the new list replaces the backing field, including any null passed
			// in.
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = receiver.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				sm.setObjectField(receiver, OpenAccessEnhancedInheritedFieldCount + 4, receiver.products, newValue);
				return;
			}
			receiver.products = newValue;
		}
		
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGettest(Category receiver)
		{
			// Same flags gate as the other string getters, for slot 5.
			if (receiver.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = receiver.OpenAccessEnhancedStateManager;
				int fieldNumber = OpenAccessEnhancedInheritedFieldCount + 5;
				if (sm != null && !sm.isLoaded(receiver, fieldNumber))
					return sm.getStringField(receiver, fieldNumber, receiver.test);
			}
			return receiver.test;
		}
		
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSettest(Category receiver, string newValue)
		{
			// Same != 0 routing as the other string setters, for slot 5.
			if (receiver.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = receiver.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.setStringField(receiver, OpenAccessEnhancedInheritedFieldCount + 5, receiver.test, newValue);
					return;
				}
			}
			receiver.test = newValue;
		}
		
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected virtual object OpenAccessEnhancedMemberwiseClone()
		{
			// PreSerialize runs first so an attached state manager can act before the shallow
			// copy. MemberwiseClone shares the picture array and products list with the original.
			// The clone gets flags of 1 and no state manager, so its accessors fall back to the
			// backing fields.
			OpenAccessEnhancedPreSerialize();
            Category cloned = (Category)this.MemberwiseClone ();
            cloned.OpenAccessEnhancedFlags = 1;
            cloned.OpenAccessEnhancedStateManager = null;
			return cloned;
		}
	}
}
