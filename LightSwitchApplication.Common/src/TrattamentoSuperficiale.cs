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
	public sealed class TrattamentoSuperficiale : EntityObject<TrattamentoSuperficiale, TrattamentoSuperficiale.DetailsClass>
	{
		[DebuggerNonUserCode()]
		[GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
		public TrattamentoSuperficiale() : this(null)
		{
		}

		[DebuggerNonUserCode()]
		[GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
		public TrattamentoSuperficiale(EntitySet<TrattamentoSuperficiale> entitySet) : base(entitySet)
		{
			EntityDetails<TrattamentoSuperficiale, TrattamentoSuperficiale.DetailsClass>.Initialize(this);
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
		///      Gets the value of the <see cref="TrattamentoSuperficiale.Id"/> property.
		/// </summary>
		/// <returns>
		///      The <see cref="System.Int32"/> value of the <see cref="TrattamentoSuperficiale.Id"/> property.
		/// </returns>
		[DebuggerNonUserCode()]
		[GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
		public int Id
		{
			get
			{
				return EntityDetails<TrattamentoSuperficiale, TrattamentoSuperficiale.DetailsClass>.GetValue<int>(this, DetailsClass.PropertySetProperties.Id);
			}

			set
			{
				EntityDetails<TrattamentoSuperficiale, TrattamentoSuperficiale.DetailsClass>.SetValue<int>(this, DetailsClass.PropertySetProperties.Id, value);
			}
		}

		/// <summary>
		///  
		///  Description:
		///      Gets the value of the <see cref="TrattamentoSuperficiale.Descrizione"/> property.
		/// </summary>
		/// <returns>
		///      The <see cref="System.String"/> value of the <see cref="TrattamentoSuperficiale.Descrizione"/> property.
		/// </returns>
		[DebuggerNonUserCode()]
		[GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
		public string Descrizione
		{
			get
			{
				return EntityDetails<TrattamentoSuperficiale, TrattamentoSuperficiale.DetailsClass>.GetValue<string>(this, DetailsClass.PropertySetProperties.Descrizione);
			}

			set
			{
				EntityDetails<TrattamentoSuperficiale, TrattamentoSuperficiale.DetailsClass>.SetValue<string>(this, DetailsClass.PropertySetProperties.Descrizione, value);
			}
		}

		/// <summary>
		///  
		///  Description:
		///      Gets the value of the <see cref="TrattamentoSuperficiale.Articoli"/> property.
		/// </summary>
		[DebuggerNonUserCode()]
		[GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
		public EntityCollection<global::LightSwitchApplication.Articolo> Articoli
		{
			get
			{
				return EntityDetails<TrattamentoSuperficiale, TrattamentoSuperficiale.DetailsClass>.GetValue<global::LightSwitchApplication.Articolo>(this, DetailsClass.PropertySetProperties.Articoli);
			}
		}

		/// <summary>
		///  
		///  Description:
		///      Gets an <see cref="IDataServiceQueryable{T}"/> representing a query to load the <see
		///      cref="TrattamentoSuperficiale.Articoli"/> collection property.
		/// </summary>
		[DebuggerNonUserCode()]
		[GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
		public IDataServiceQueryable<global::LightSwitchApplication.Articolo> ArticoliQuery
		{
			get
			{
				return EntityDetails<TrattamentoSuperficiale, TrattamentoSuperficiale.DetailsClass>.GetQuery<global::LightSwitchApplication.Articolo>(this, DetailsClass.PropertySetProperties.Articoli);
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
		public sealed class DetailsClass : EntityDetails<TrattamentoSuperficiale, DetailsClass, DetailsClass.IImplementation, DetailsClass.PropertySet, EntityCommandSet<TrattamentoSuperficiale, DetailsClass>, EntityMethodSet<TrattamentoSuperficiale, DetailsClass>>
		{
			static DetailsClass()
			{
				__TrattamentoSuperficialeEntry = new Entry(__TrattamentoSuperficiale_CreateNew, __TrattamentoSuperficiale_Created, __TrattamentoSuperficiale_AllowSaveWithErrors);
				var initializeEntry = global::LightSwitchApplication.TrattamentoSuperficiale.DetailsClass.PropertySetProperties.Id;
			}

			private static global::LightSwitchApplication.TrattamentoSuperficiale __TrattamentoSuperficiale_CreateNew(global::Microsoft.LightSwitch.Framework.EntitySet<global::LightSwitchApplication.TrattamentoSuperficiale> es)
			{
				return new global::LightSwitchApplication.TrattamentoSuperficiale(es);
			}

			private static void __TrattamentoSuperficiale_Created(global::LightSwitchApplication.TrattamentoSuperficiale e)
			{
			}

			private static bool __TrattamentoSuperficiale_AllowSaveWithErrors(global::LightSwitchApplication.TrattamentoSuperficiale e)
			{
				bool result = false;
				return result;
			}

			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private static readonly global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<TrattamentoSuperficiale, DetailsClass>.Entry __TrattamentoSuperficialeEntry;

			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<TrattamentoSuperficiale, DetailsClass, int>.Data _Id;

			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<TrattamentoSuperficiale, DetailsClass, string>.Data _Descrizione;

			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private global::Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<global::LightSwitchApplication.TrattamentoSuperficiale, TrattamentoSuperficiale.DetailsClass, global::LightSwitchApplication.Articolo>.Data _Articoli;

			/// <summary>
			///  
			///  Description:
			///      Provides a set of entity commands for an entity. Commands expose a delegate to invoke a
			///      command and a command description with a display name
			/// </summary>
			public new EntityCommandSet<TrattamentoSuperficiale, TrattamentoSuperficiale.DetailsClass> Commands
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
			public new EntityMethodSet<TrattamentoSuperficiale, TrattamentoSuperficiale.DetailsClass> Methods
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
			public new TrattamentoSuperficiale.DetailsClass.PropertySet Properties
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
			public sealed class PropertySet : EntityPropertySet<global::LightSwitchApplication.TrattamentoSuperficiale, DetailsClass>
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
				public EntityStorageProperty<TrattamentoSuperficiale, DetailsClass, int> Id
				{
					get
					{
						return GetItem(DetailsClass.PropertySetProperties.Id) as EntityStorageProperty<TrattamentoSuperficiale, DetailsClass, int>;
					}
				}

				/// <summary>
				///  
				/// 
				///  Description:
				///      Gets the IEntityStorageProperty that describes the Descrizione property of the current
				///      entity.
				/// </summary>
				public EntityStorageProperty<TrattamentoSuperficiale, DetailsClass, string> Descrizione
				{
					get
					{
						return GetItem(DetailsClass.PropertySetProperties.Descrizione) as EntityStorageProperty<TrattamentoSuperficiale, DetailsClass, string>;
					}
				}

				/// <summary>
				///  
				/// 
				///  Description:
				///      Gets the IEntityCollectionProperty that describes the Articoli property of the current
				///      entity.
				/// </summary>
				public EntityCollectionProperty<TrattamentoSuperficiale, DetailsClass, global::LightSwitchApplication.Articolo> Articoli
				{
					get
					{
						return GetItem(DetailsClass.PropertySetProperties.Articoli) as EntityCollectionProperty<global::LightSwitchApplication.TrattamentoSuperficiale, TrattamentoSuperficiale.DetailsClass, global::LightSwitchApplication.Articolo>;
					}
				}
			}

			[EditorBrowsableAttribute(EditorBrowsableState.Never)]
			[DebuggerNonUserCode()]
			[GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
			internal class PropertySetProperties
			{
				private static void _Id_Stub(global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<TrattamentoSuperficiale.DetailsClass, EntityStorageProperty<TrattamentoSuperficiale, DetailsClass, int>.Data> callback, TrattamentoSuperficiale.DetailsClass details, object args)
				{
					callback(details, ref details._Id, args);
				}

				private static bool _Id_ComputeIsReadOnly(global::LightSwitchApplication.TrattamentoSuperficiale e)
				{
					bool result = false;
					return result;
				}

				private static void _Id_Validate(global::LightSwitchApplication.TrattamentoSuperficiale e, EntityValidationResultsBuilder results)
				{
				}

				private static int _Id_GetImplementationValue(TrattamentoSuperficiale.DetailsClass details)
				{
					return details.ImplementationEntity.Id;
				}

				private static void _Id_SetImplementationValue(TrattamentoSuperficiale.DetailsClass details, int value)
				{
					details.ImplementationEntity.Id = value;
				}

				private static void _Id_OnValueChanged(global::LightSwitchApplication.TrattamentoSuperficiale e)
				{
				}

				[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				public static readonly EntityStorageProperty<TrattamentoSuperficiale, DetailsClass, int>.Entry Id = new EntityStorageProperty<global::LightSwitchApplication.TrattamentoSuperficiale, TrattamentoSuperficiale.DetailsClass, int>.Entry("Id", new global::Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<TrattamentoSuperficiale.DetailsClass, EntityStorageProperty<TrattamentoSuperficiale, DetailsClass, int>.Data>(_Id_Stub), _Id_ComputeIsReadOnly, _Id_Validate, _Id_GetImplementationValue, _Id_SetImplementationValue, _Id_OnValueChanged);

				private static void _Descrizione_Stub(global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<TrattamentoSuperficiale.DetailsClass, EntityStorageProperty<TrattamentoSuperficiale, DetailsClass, string>.Data> callback, TrattamentoSuperficiale.DetailsClass details, object args)
				{
					callback(details, ref details._Descrizione, args);
				}

				private static bool _Descrizione_ComputeIsReadOnly(global::LightSwitchApplication.TrattamentoSuperficiale e)
				{
					bool result = false;
					return result;
				}

				private static void _Descrizione_Validate(global::LightSwitchApplication.TrattamentoSuperficiale e, EntityValidationResultsBuilder results)
				{
				}

				private static string _Descrizione_GetImplementationValue(TrattamentoSuperficiale.DetailsClass details)
				{
					return details.ImplementationEntity.Descrizione;
				}

				private static void _Descrizione_SetImplementationValue(TrattamentoSuperficiale.DetailsClass details, string value)
				{
					details.ImplementationEntity.Descrizione = value;
				}

				private static void _Descrizione_OnValueChanged(global::LightSwitchApplication.TrattamentoSuperficiale e)
				{
				}

				[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				public static readonly EntityStorageProperty<TrattamentoSuperficiale, DetailsClass, string>.Entry Descrizione = new EntityStorageProperty<global::LightSwitchApplication.TrattamentoSuperficiale, TrattamentoSuperficiale.DetailsClass, string>.Entry("Descrizione", new global::Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<TrattamentoSuperficiale.DetailsClass, EntityStorageProperty<TrattamentoSuperficiale, DetailsClass, string>.Data>(_Descrizione_Stub), _Descrizione_ComputeIsReadOnly, _Descrizione_Validate, _Descrizione_GetImplementationValue, _Descrizione_SetImplementationValue, _Descrizione_OnValueChanged);

				private static void _Articoli_Stub(global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<TrattamentoSuperficiale.DetailsClass, EntityCollectionProperty<global::LightSwitchApplication.TrattamentoSuperficiale, TrattamentoSuperficiale.DetailsClass, global::LightSwitchApplication.Articolo>.Data> callback, TrattamentoSuperficiale.DetailsClass details, object args)
				{
					callback(details, ref details._Articoli, args);
				}

				private static IEnumerable<global::LightSwitchApplication.Articolo> _Articoli_GetReferencedEntities(TrattamentoSuperficiale.DetailsClass details)
				{
					return details.GetReferencedEntities<global::LightSwitchApplication.Articolo, Articolo.DetailsClass>(global::LightSwitchApplication.TrattamentoSuperficiale.DetailsClass.PropertySetProperties.Articoli, ref details._Articoli);
				}

				private static System.Collections.IEnumerable _Articoli_GetEntityCollection(TrattamentoSuperficiale.DetailsClass details)
				{
					return details.ImplementationEntity.Articoli;
				}

				[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				public static readonly EntityCollectionProperty<TrattamentoSuperficiale, DetailsClass, global::LightSwitchApplication.Articolo>.Entry Articoli = new EntityCollectionProperty<global::LightSwitchApplication.TrattamentoSuperficiale, TrattamentoSuperficiale.DetailsClass, global::LightSwitchApplication.Articolo>.Entry("Articoli", new global::Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<TrattamentoSuperficiale.DetailsClass, EntityCollectionProperty<global::LightSwitchApplication.TrattamentoSuperficiale, TrattamentoSuperficiale.DetailsClass, global::LightSwitchApplication.Articolo>.Data>(_Articoli_Stub), _Articoli_GetReferencedEntities, _Articoli_GetEntityCollection);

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
				///      Gets the implementation value for the Articoli property.
				/// </summary>
				System.Collections.IEnumerable Articoli
				{
					get;
				}
			}
		}
	}
}
