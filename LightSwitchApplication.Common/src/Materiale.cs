namespace LightSwitchApplication
{
	using global::System;
	using global::System.CodeDom.Compiler;
	using global::System.Collections.Generic;
	using global::System.ComponentModel;
	using global::System.Diagnostics;
	using global::Microsoft.LightSwitch;
	using global::Microsoft.LightSwitch.Details;
	using global::Microsoft.LightSwitch.Details.Framework;
	using global::Microsoft.LightSwitch.Details.Framework.Base;
	using global::Microsoft.LightSwitch.Framework;
	using global::Microsoft.LightSwitch.Framework.Base;

	[GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
	public sealed class Materiale : EntityObject<Materiale, Materiale.DetailsClass>
	{
		[DebuggerNonUserCode()]
		[GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
		public Materiale() : this(null)
		{
		}

		[DebuggerNonUserCode()]
		[GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
		public Materiale(EntitySet<Materiale> entitySet) : base(entitySet)
		{
			EntityDetails<Materiale, Materiale.DetailsClass>.Initialize(this);
		}

		/// <summary>
		///  
		///  Description:
		///      Gets the <see cref="Application"/> for the current entity.
		/// </summary>
		[DebuggerNonUserCode()]
		[GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
		private global::Microsoft.LightSwitch.IApplication<global::LightSwitchApplication.DataWorkspace> Application
		{
			get
			{
				return global::LightSwitchApplication.Application.Current;
			}
		}

		/// <summary>
		///  
		///  Description:
		///      Gets the <see cref="DataWorkspace"/> for the current entity.
		/// </summary>
		[DebuggerNonUserCode()]
		[GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
		private global::LightSwitchApplication.DataWorkspace DataWorkspace
		{
			get
			{
				return (global::LightSwitchApplication.DataWorkspace)Details.EntitySet.Details.DataService.Details.DataWorkspace;
			}
		}
		/// <summary>
		///  
		///  Description:
		///      Gets the value of the <see cref="Materiale.Id"/> property.
		/// </summary>
		/// <returns>
		///      The <see cref="System.Int32"/> value of the <see cref="Materiale.Id"/> property.
		/// </returns>
		[DebuggerNonUserCode()]
		[GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
		public int Id
		{
			get
			{
				return EntityDetails<Materiale, Materiale.DetailsClass>.GetValue<int>(this, DetailsClass.PropertySetProperties.Id);
			}

			set
			{
				EntityDetails<Materiale, Materiale.DetailsClass>.SetValue<int>(this, DetailsClass.PropertySetProperties.Id, value);
			}
		}

		/// <summary>
		///  
		///  Description:
		///      Gets the value of the <see cref="Materiale.Descrizione"/> property.
		/// </summary>
		/// <returns>
		///      The <see cref="System.String"/> value of the <see cref="Materiale.Descrizione"/> property.
		/// </returns>
		[DebuggerNonUserCode()]
		[GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
		public string Descrizione
		{
			get
			{
				return EntityDetails<Materiale, Materiale.DetailsClass>.GetValue<string>(this, DetailsClass.PropertySetProperties.Descrizione);
			}

			set
			{
				EntityDetails<Materiale, Materiale.DetailsClass>.SetValue<string>(this, DetailsClass.PropertySetProperties.Descrizione, value);
			}
		}

		/// <summary>
		///  
		///  Description:
		///      Gets the value of the <see cref="Materiale.MaterialiGrezzi"/> property.
		/// </summary>
		[DebuggerNonUserCode()]
		[GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
		public EntityCollection<global::LightSwitchApplication.MaterialeGrezzo> MaterialiGrezzi
		{
			get
			{
				return EntityDetails<Materiale, Materiale.DetailsClass>.GetValue<global::LightSwitchApplication.MaterialeGrezzo>(this, DetailsClass.PropertySetProperties.MaterialiGrezzi);
			}
		}

		/// <summary>
		///  
		///  Description:
		///      Gets an <see cref="IDataServiceQueryable{T}"/> representing a query to load the <see
		///      cref="Materiale.MaterialiGrezzi"/> collection property.
		/// </summary>
		[DebuggerNonUserCode()]
		[GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
		public IDataServiceQueryable<global::LightSwitchApplication.MaterialeGrezzo> MaterialiGrezziQuery
		{
			get
			{
				return EntityDetails<Materiale, Materiale.DetailsClass>.GetQuery<global::LightSwitchApplication.MaterialeGrezzo>(this, DetailsClass.PropertySetProperties.MaterialiGrezzi);
			}
		}
		/// <summary>
		///  
		///  Description:
		///      Provides access to the details and implementation for the current entity.
		/// </summary>
		[DebuggerNonUserCode()]
		[GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public sealed class DetailsClass : EntityDetails<Materiale, DetailsClass, DetailsClass.IImplementation, DetailsClass.PropertySet, EntityCommandSet<Materiale, DetailsClass>, EntityMethodSet<Materiale, DetailsClass>>
		{
			static DetailsClass()
			{
				__MaterialeEntry = new Entry(__Materiale_CreateNew, __Materiale_Created, __Materiale_AllowSaveWithErrors);
				var initializeEntry = global::LightSwitchApplication.Materiale.DetailsClass.PropertySetProperties.Id;
			}

			private static global::LightSwitchApplication.Materiale __Materiale_CreateNew(global::Microsoft.LightSwitch.Framework.EntitySet<global::LightSwitchApplication.Materiale> es)
			{
				return new global::LightSwitchApplication.Materiale(es);
			}

			private static void __Materiale_Created(global::LightSwitchApplication.Materiale e)
			{
			}

			private static bool __Materiale_AllowSaveWithErrors(global::LightSwitchApplication.Materiale e)
			{
				bool result = false;
				return result;
			}

			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private static readonly global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Materiale, DetailsClass>.Entry __MaterialeEntry;

			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Materiale, DetailsClass, int>.Data _Id;

			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Materiale, DetailsClass, string>.Data _Descrizione;

			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private global::Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<global::LightSwitchApplication.Materiale, Materiale.DetailsClass, global::LightSwitchApplication.MaterialeGrezzo>.Data _MaterialiGrezzi;

			/// <summary>
			///  
			///  Description:
			///      Provides a set of entity commands for an entity. Commands expose a delegate to invoke a
			///      command and a command description with a display name
			/// </summary>
			public new EntityCommandSet<Materiale, Materiale.DetailsClass> Commands
			{
				get
				{
					return base.Commands;
				}
			}
			/// <summary>
			///  
			///  Description:
			///      Provides a set of entity methods for an entity. Methods expose a delegate to invoke a
			///      method and a method description with a display name
			/// </summary>
			public new EntityMethodSet<Materiale, Materiale.DetailsClass> Methods
			{
				get
				{
					return base.Methods;
				}
			}
			/// <summary>
			///  
			///  Description:
			///      Provides a property container for an entity and access to the metadata for the entity's
			///      properties.
			/// </summary>
			public new Materiale.DetailsClass.PropertySet Properties
			{
				get
				{
					return base.Properties;
				}
			}
			/// <summary>
			///  
			///  Description:
			///      Defines entity properties for an entity. Properties act as typed delegating wrapper
			///      classes for an entity's properties and expose a property description with a display name
			/// </summary>
			[DebuggerNonUserCode()]
			[GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
			[EditorBrowsableAttribute(EditorBrowsableState.Never)]
			public sealed class PropertySet : EntityPropertySet<global::LightSwitchApplication.Materiale, DetailsClass>
			{
				public PropertySet()
				{
				}

				/// <summary>
				///  
				/// 
				///  Description:
				///      Gets the IEntityStorageProperty that describes the Id property of the current entity.
				/// </summary>
				public EntityStorageProperty<Materiale, DetailsClass, int> Id
				{
					get
					{
						return GetItem(DetailsClass.PropertySetProperties.Id) as EntityStorageProperty<Materiale, DetailsClass, int>;
					}
				}

				/// <summary>
				///  
				/// 
				///  Description:
				///      Gets the IEntityStorageProperty that describes the Descrizione property of the current
				///      entity.
				/// </summary>
				public EntityStorageProperty<Materiale, DetailsClass, string> Descrizione
				{
					get
					{
						return GetItem(DetailsClass.PropertySetProperties.Descrizione) as EntityStorageProperty<Materiale, DetailsClass, string>;
					}
				}

				/// <summary>
				///  
				/// 
				///  Description:
				///      Gets the IEntityCollectionProperty that describes the MaterialiGrezzi property of the current
				///      entity.
				/// </summary>
				public EntityCollectionProperty<Materiale, DetailsClass, global::LightSwitchApplication.MaterialeGrezzo> MaterialiGrezzi
				{
					get
					{
						return GetItem(DetailsClass.PropertySetProperties.MaterialiGrezzi) as EntityCollectionProperty<global::LightSwitchApplication.Materiale, Materiale.DetailsClass, global::LightSwitchApplication.MaterialeGrezzo>;
					}
				}
			}

			[EditorBrowsableAttribute(EditorBrowsableState.Never)]
			[DebuggerNonUserCode()]
			[GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
			internal class PropertySetProperties
			{
				private static void _Id_Stub(global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<Materiale.DetailsClass, EntityStorageProperty<Materiale, DetailsClass, int>.Data> callback, Materiale.DetailsClass details, object args)
				{
					callback(details, ref details._Id, args);
				}

				private static bool _Id_ComputeIsReadOnly(global::LightSwitchApplication.Materiale e)
				{
					bool result = false;
					return result;
				}

				private static void _Id_Validate(global::LightSwitchApplication.Materiale e, EntityValidationResultsBuilder results)
				{
				}

				private static int _Id_GetImplementationValue(Materiale.DetailsClass details)
				{
					return details.ImplementationEntity.Id;
				}

				private static void _Id_SetImplementationValue(Materiale.DetailsClass details, int value)
				{
					details.ImplementationEntity.Id = value;
				}

				private static void _Id_OnValueChanged(global::LightSwitchApplication.Materiale e)
				{
				}

				[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				public static readonly EntityStorageProperty<Materiale, DetailsClass, int>.Entry Id = new EntityStorageProperty<global::LightSwitchApplication.Materiale, Materiale.DetailsClass, int>.Entry("Id", new global::Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<Materiale.DetailsClass, EntityStorageProperty<Materiale, DetailsClass, int>.Data>(_Id_Stub), _Id_ComputeIsReadOnly, _Id_Validate, _Id_GetImplementationValue, _Id_SetImplementationValue, _Id_OnValueChanged);

				private static void _Descrizione_Stub(global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<Materiale.DetailsClass, EntityStorageProperty<Materiale, DetailsClass, string>.Data> callback, Materiale.DetailsClass details, object args)
				{
					callback(details, ref details._Descrizione, args);
				}

				private static bool _Descrizione_ComputeIsReadOnly(global::LightSwitchApplication.Materiale e)
				{
					bool result = false;
					return result;
				}

				private static void _Descrizione_Validate(global::LightSwitchApplication.Materiale e, EntityValidationResultsBuilder results)
				{
				}

				private static string _Descrizione_GetImplementationValue(Materiale.DetailsClass details)
				{
					return details.ImplementationEntity.Descrizione;
				}

				private static void _Descrizione_SetImplementationValue(Materiale.DetailsClass details, string value)
				{
					details.ImplementationEntity.Descrizione = value;
				}

				private static void _Descrizione_OnValueChanged(global::LightSwitchApplication.Materiale e)
				{
				}

				[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				public static readonly EntityStorageProperty<Materiale, DetailsClass, string>.Entry Descrizione = new EntityStorageProperty<global::LightSwitchApplication.Materiale, Materiale.DetailsClass, string>.Entry("Descrizione", new global::Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<Materiale.DetailsClass, EntityStorageProperty<Materiale, DetailsClass, string>.Data>(_Descrizione_Stub), _Descrizione_ComputeIsReadOnly, _Descrizione_Validate, _Descrizione_GetImplementationValue, _Descrizione_SetImplementationValue, _Descrizione_OnValueChanged);

				private static void _MaterialiGrezzi_Stub(global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<Materiale.DetailsClass, EntityCollectionProperty<global::LightSwitchApplication.Materiale, Materiale.DetailsClass, global::LightSwitchApplication.MaterialeGrezzo>.Data> callback, Materiale.DetailsClass details, object args)
				{
					callback(details, ref details._MaterialiGrezzi, args);
				}

				private static IEnumerable<global::LightSwitchApplication.MaterialeGrezzo> _MaterialiGrezzi_GetReferencedEntities(Materiale.DetailsClass details)
				{
					return details.GetReferencedEntities<global::LightSwitchApplication.MaterialeGrezzo, MaterialeGrezzo.DetailsClass>(global::LightSwitchApplication.Materiale.DetailsClass.PropertySetProperties.MaterialiGrezzi, ref details._MaterialiGrezzi);
				}

				private static System.Collections.IEnumerable _MaterialiGrezzi_GetEntityCollection(Materiale.DetailsClass details)
				{
					return details.ImplementationEntity.MaterialiGrezzi;
				}

				[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				public static readonly EntityCollectionProperty<Materiale, DetailsClass, global::LightSwitchApplication.MaterialeGrezzo>.Entry MaterialiGrezzi = new EntityCollectionProperty<global::LightSwitchApplication.Materiale, Materiale.DetailsClass, global::LightSwitchApplication.MaterialeGrezzo>.Entry("MaterialiGrezzi", new global::Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<Materiale.DetailsClass, EntityCollectionProperty<global::LightSwitchApplication.Materiale, Materiale.DetailsClass, global::LightSwitchApplication.MaterialeGrezzo>.Data>(_MaterialiGrezzi_Stub), _MaterialiGrezzi_GetReferencedEntities, _MaterialiGrezzi_GetEntityCollection);

				public PropertySetProperties()
				{
				}
			}

			/// <summary>
			///  
			///  Description:
			///      An interface definition of the implementation entity the current entity.
			/// </summary>
			public interface IImplementation : global::Microsoft.LightSwitch.Internal.IEntityImplementation
			{
				/// <summary>
				///  
				/// 
				///  Description:
				///      Gets or sets the implementation value for the Id property.
				/// </summary>
				int Id
				{
					get;
					set;
				}

				/// <summary>
				///  
				/// 
				///  Description:
				///      Gets or sets the implementation value for the Descrizione property.
				/// </summary>
				string Descrizione
				{
					get;
					set;
				}

				/// <summary>
				///  
				/// 
				///  Description:
				///      Gets the implementation value for the MaterialiGrezzi property.
				/// </summary>
				System.Collections.IEnumerable MaterialiGrezzi
				{
					get;
				}
			}
		}
	}
}
