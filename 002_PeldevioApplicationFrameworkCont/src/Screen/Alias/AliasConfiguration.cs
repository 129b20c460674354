/*
 * Keeps a list of alias definitions and a list of alias instances in step with each other for a
 * designer, and raises events when either list changes. Property setters attach handlers to each
 * list, and each list change funnels into FixValues, which re-aligns every instance's values with
 * the current definitions. Definition edits also rename, retype or re-default the matching values
 * before AliasChanged is raised. New definitions and instances get names that are made unique
 * through the active designer host's name-creation service. That means adding items depends on a
 * designer being active.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Interfaces.Events;
using Peldevio.ApplicationFramework.Resources.Texts;

namespace Peldevio.ApplicationFramework.Controls.Screen.Alias
{
	/// <summary>
	/// This class is a container for all alias definitions and instances.
	/// </summary>
	public class AliasConfiguration : 
        Peldevio.ApplicationFramework.Common.Designer.DesignerItemBase, 
        IAliasConfiguration
	{    
        /// <summary>
        /// Occurs when a design time alias is changed.
        /// </summary>
        public event EventHandler<AliasChangedEventArgs> AliasChanged;
        /// <summary>
        /// Occurs when a design time alias instance is changed.
        /// </summary>
        public event EventHandler InstanceChanged;      

        #region ctor
        /// <summary>
        /// Creates a new instance of the AliasConfiguration class.
        /// </summary>
        public AliasConfiguration()
        {
            // Passing this makes the configuration itself the owner of both lists; assigning
            // through the properties also attaches the change handlers.
            Definitions = new AliasDefinitions(this);
            Instances = new AliasInstanceList(this);
        }

        /// <summary>
        /// Creates a new instance of the AliasConfiguration class.
        /// </summary>     
        public AliasConfiguration(System.ComponentModel.IComponent owner)
        {
            // Both lists get the supplied component as owner instead of this configuration.
            Definitions = new AliasDefinitions(owner);
            Instances = new AliasInstanceList(owner);
        }
        #endregion

        #region properties
        /// <summary>
        /// Backing field; only the Definitions setter should replace it, so that list handlers move
        /// with it.
        /// </summary>
        AliasDefinitions definitions;
        /// <summary>
        /// Gets or sets the alias definitions.
        /// </summary>
        public AliasDefinitions Definitions
        {
            get
            {
                return definitions;
            }
            set
            {                
                // Skipping the same reference keeps handlers from being removed and re-added, or
                // added twice.
                if (value == definitions)
                    return;

                // The old list's handlers must be detached before the field changes, or the old
                // list would keep calling into this configuration.
                UnhookDefinitionsEvents();
                definitions = value;
                HookDefinitionsEvents();
            }
        }

        /// <summary>
        /// Backing field; replaced only through the Instances setter so its AddingNew and
        /// ListChanged handlers follow it.
        /// </summary>
        AliasInstanceList instances;
        /// <summary>
        /// Gets or sets the alias instances.
        /// </summary>
        public AliasInstanceList Instances
        {
            get
            {
                return instances;
            }
            set
            {
                if (value == instances)
                    return;

                UnhookInstanceEvents();
                instances = value;
                HookInstanceEvents();
            }
        }
        #endregion

        #region methods
        /// <summary>
        /// Determines whether this instance has instances.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance has instances; otherwise, <c>false</c>.
        /// </returns>
        public bool HasInstances()
        {
            // A null list counts as having no instances rather than throwing.
            if (Instances == null)
                return false;

            return Instances.Count > 0;
        }

        /// <summary>
        /// Determines whether this instance has aliases.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance has aliases; otherwise, <c>false</c>.
        /// </returns>
        public bool HasAliases()
        {
            // A null list counts as having no aliases.
            if (Definitions == null)
                return false;

            return Definitions.Count > 0;
        }   

        void HookInstanceEvents()
        {
            if (instances == null)
                return;

            instances.AddingNew += instances_AddingNew;            
            instances.ListChanged += Instances_ListChanged;
        }

        void UnhookInstanceEvents()
        {
            if (instances == null)
                return;

            instances.AddingNew -= instances_AddingNew;           
            instances.ListChanged -= Instances_ListChanged;
        }

        void HookDefinitionsEvents()
        {
            if (definitions == null)
                return;

            definitions.AddingNew += definitions_AddingNew;
            definitions.ListChanged += Definitions_ListChanged;
            definitions.ItemRemoving += definitions_ItemRemoving;
        }

        void UnhookDefinitionsEvents()
        {
            if (definitions == null)
                return;

            definitions.AddingNew -= definitions_AddingNew;
            definitions.ListChanged -= Definitions_ListChanged;
            definitions.ItemRemoving -= definitions_ItemRemoving;
        }

        /// <summary>
        /// When the definition's default value is a global reference key, the referenced item's
        /// data type is converted to a type and written into DataType as its type name. An empty
        /// default value, or a key the reference service cannot resolve, leaves the definition
        /// untouched.
        /// </summary>
        private static void SetDescriptionFromGlobalReference(AliasDefinition def)
        {
            if (def == null)
                return;

            if (String.IsNullOrEmpty(def.DefaultValue))
                return;

            var globalIde = ServiceContainerCF.GetService<Core.Api.GlobalReference.IGlobalReferenceService>();

            var item = globalIde.GetObject<IGlobalDataItemBase>(def.DefaultValue);

            if (item == null)
            {
                return;
            }

            Type dataType = Peldevio.ApplicationFramework.Common.Utilities.BEDATATYPEConverter.ConvertFromBEDATATYPE(item.GlobalDataTypeOrDataTypeIfDefault);

            // Writing only on a difference avoids raising a change for the same value.
            if (dataType.ToString().Equals(def.DataType))
                return;
            def.DataType = dataType.ToString();
        }

        /// <summary>
        /// Creates a new alias value with a default instance.
        /// </summary>
        private AliasInstance CreateInstance()
        {
            // The instance starts from the definitions' default values and then gets a name unique
            // within the project.
            AliasInstance instance = Definitions.CreateDefaultInstance();
            instance.Name = GetUniqueName(TextsIde.InstancePascalCased, Instances);

            return instance;
        }

        /// <summary>
        /// Runs after every list change. It does nothing when the first instance already holds one
        /// value per definition. Otherwise it adds a defaulted value for each definition to each
        /// instance, then drops values whose names match no definition. For example, 3 definitions
        /// against 2 values on the first instance triggers both steps.
        /// </summary>
        void FixValues()
        {
            if (MoreValuesInInstancesThanInDefinitions() == false)
                return;

            AddValuesToInstancesForMissingDefinitions();
            RemoveValuesFromInstancesForMissingDefinitions();
        }

        /// <summary>
        /// Despite the name, this is true whenever the counts differ, in either direction, and only
        /// the first instance is compared.
        /// </summary>
        private bool MoreValuesInInstancesThanInDefinitions()
        {
            if (!HasInstances())
                return false;

            return Definitions.Count != Instances[0].Values.Count;
        }

        /// <summary>
        /// The first output is a value name that no definition has, and the second is a definition
        /// name that no value has. Only the first of each is returned.
        /// </summary>
        private void GetMissingValueNames(out string valueWithDefinitionPresent, out string definitionWithoutAnyValue)
        {
            IEnumerable<string> valueNames = Instances.SelectMany(i => i.Values.Select(v => v.Name)).Distinct();
            IEnumerable<string> definitionNames = Definitions.Select(d => d.Name);

            valueWithDefinitionPresent = valueNames.Except(definitionNames).FirstOrDefault();
            definitionWithoutAnyValue = definitionNames.Except(valueNames).FirstOrDefault();
        }

        /// <summary>
        /// Handles a single definition rename while the counts still match. With definitions {A, C}
        /// after B was renamed to C, and values {A, B}, the outputs are B and C, so every value
        /// named B becomes C in all instances.
        /// </summary>
        private void FixValueNames()
        {
            if (Instances.Count == 0 || Definitions.Count != Instances[0].Values.Count)
                return;

            string missingDefinition, missingValue;
            GetMissingValueNames(out missingDefinition, out missingValue);

            foreach (var instance in Instances)            
                foreach (var valueToChange in instance.Values.Where(value => value.Name == missingDefinition))                
                    valueToChange.Name = missingValue;            
        }

        /// <summary>
        /// Each new value is flagged IsDefault and copies the definition's default value.
        /// </summary>
        private void AddValuesToInstancesForMissingDefinitions()
        {
            foreach (AliasDefinition definition in Definitions)
            {
                foreach (var instance in Instances)
                {
                    instance.Values.Add(new AliasValue()
                    {                        
                        Name = definition.Name,
                        Value = definition.DefaultValue,
                        IsDefault = true
                    });
                }
            }
        }

        private void RemoveValuesFromInstancesForMissingDefinitions()
        {
            // Both loops iterate over array snapshots because values are removed from the live
            // lists inside them.
            foreach (AliasInstance instanceValue in Instances.ToArray())
            {
                foreach (AliasValue val in instanceValue.Values.ToArray())
                {
                    AliasValue value = val;                    
                    // The value is copied to a local so the lambda captures this iteration's
                    // value.
                    if (Definitions.Any(a => a.Name.Equals(value.Name)) == false)                    
                        instanceValue.Values.Remove(value);
                }
            }
        }
        #endregion

        /// <summary>
        /// Gets an array of all instances, including the default.
        /// </summary>
        public virtual AliasInstance[] GetAllInstances()
        {
            // Capacity is Count + 1 because the default instance goes first, ahead of the stored
            // instances. A new default instance is built from the definitions on every call.
            var found = new List<AliasInstance>(Instances.Count + 1);

            AliasInstance def = Definitions.CreateDefaultInstance();
            found.Add(def);
            found.AddRange(Instances);
            
            return found.ToArray();
        }

        #region events

        /// <summary>
        /// Item changes first repair dependent values, then raise AliasChanged with the changed
        /// property's name; additions raise an Add notification. Every change type, including
        /// removals and resets, ends in FixValues.
        /// </summary>
        private void Definitions_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged)
            {
                var definition = Definitions[e.NewIndex];
                // An item change without a property descriptor is reported with an empty property
                // name.
                string propertyName = e.PropertyDescriptor != null ? e.PropertyDescriptor.Name : String.Empty;
                // DataType changes skip both repairs, so the type written by
                // SetDescriptionFromGlobalReference does not start another lookup if it arrives
                // here as an ItemChanged.
                if (propertyName != "DataType")
                {
                    if (propertyName == "Name")
                        FixValueNames();
                    else
                        SetDescriptionFromGlobalReference(definition);
                }

                FireChanged(definition, new PropertyChangedEventArgs(propertyName));
            }

            else if (e.ListChangedType == ListChangedType.ItemAdded)
            {
                var definition = Definitions[e.NewIndex];
                FireChanged(definition);
            }

            FixValues();
        }

        /// <summary>
        /// Values are realigned before listeners hear about the instance change, so they see
        /// consistent data.
        /// </summary>
        private void Instances_ListChanged(object sender, ListChangedEventArgs e)
        {
            FixValues();
            FireInstanceChanged(e);
        }

        /// <summary>
        /// Removal is announced from ItemRemoving, while the definition is still available to
        /// listeners.
        /// </summary>
        void definitions_ItemRemoving(object sender, ObjectEventArgs<AliasDefinition> e)
        {
            FireRemoved(e.Object);
        }

        /// <summary>
        /// Supplies the object a binding-list AddNew will insert: a default definition with a
        /// project-unique name.
        /// </summary>
        void definitions_AddingNew(object sender, AddingNewEventArgs e)
        {
            var defalt = AliasDefinition.CreateDefaultDefinition(GetUniqueName(TextsIde.Alias, Definitions));
            e.NewObject = defalt;
        }

        void instances_AddingNew(object sender, AddingNewEventArgs e)
        {
            AliasInstance inst = CreateInstance();
            e.NewObject = inst;
        }
        #endregion
        #region Using IProjectNameCreationServiceIde to check uniqueness

        /// <summary>
        /// If the list already has items, the last item's site name becomes the base instead of the
        /// given text, and the service derives a unique name from it. Items must therefore be
        /// sited, and a designer host must be active.
        /// </summary>
        private static string GetUniqueName(string baseName, IEnumerable<System.ComponentModel.IComponent> items)
        {
            System.ComponentModel.IComponent lastItem = items.LastOrDefault();

            if (lastItem != null)
                baseName = lastItem.Site.Name;

            ISubItems rootComponent = (ISubItems)GetPeldevioDesignerHost().RootComponent;
            return ((IProjectNameCreationServiceIde)GetPeldevioDesignerHost().GetService(typeof(IProjectNameCreationServiceIde))).CreateUniqueName(baseName, rootComponent);
        }

        private static Core.Component.Api.Design.IPeldevioDesignerHost GetPeldevioDesignerHost()
        {
            // Returns null when no designer event service is registered.
            var service = ServiceContainerCF.GetService<System.ComponentModel.Design.IDesignerEventService>();
            if (service == null)
                return null;

            return (Core.Component.Api.Design.IPeldevioDesignerHost)service.ActiveDesigner;
        }

        #endregion
        #region eventCalls
        private void FireChanged(AliasDefinition def)
        {
            FireAliasChanged(new AliasChangedEventArgs(def, AliasAction.Add));
        }

        private void FireRemoved(AliasDefinition def)
        {
            FireAliasChanged(new AliasChangedEventArgs(def, AliasAction.Remove));
        }        

        /// <summary>
        /// Only AliasDefinition items are reported. A DefaultValue change is pushed into the
        /// matching instance values before listeners are told.
        /// </summary>
        private void FireChanged(object item, PropertyChangedEventArgs e)
        {
            var def = item as AliasDefinition;
            if (def == null)
                return;
            
            if (e.PropertyName.Equals("DefaultValue"))
                FixValueDefaultValues(def);
            
            FireAliasChanged(new AliasChangedEventArgs(def, AliasAction.Changed));
        }

        private void FixValueDefaultValues(AliasDefinition def)
        {            
            // Selects, from every instance, the values whose name equals the definition's name.
            foreach (var value in Instances.SelectMany(i => i.Values, (i, v) => new { Inst = i, Alias = v }).Where(pair => pair.Alias.Name.Equals(def.Name)).Select(pair => pair.Alias))
            {
                // Looks the definition up again by name; if it is not found, the loop stops early.
                AliasDefinition definition = GetDefinition(def.Name);
                if (definition == null)
                    return;

                value.DefaultValue = definition.DefaultValue;
            }
        }

        private AliasDefinition GetDefinition(string name)
        {
            return Definitions.FirstOrDefault(def => def.Name.Equals(name));
        }
        #endregion
        #region noise
        /// <summary>
        /// Copying the delegate to a local means a handler removed between the null check and the
        /// call cannot cause a null invocation.
        /// </summary>
        protected virtual void FireAliasChanged(AliasChangedEventArgs e)
        {
            var handler = AliasChanged;
            if (handler != null)
                handler(this, e);
        }

        protected virtual void FireInstanceChanged(System.EventArgs e)
        {
            var handler = InstanceChanged;
            if (handler != null)
                handler(this, e);
        }

        #endregion
        #region Interface Members

        /// <summary>
        /// Delegates to the virtual method so overrides also apply through the interface; the
        /// attribute makes the debugger step over this wrapper.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        AliasInstance[] IAliasConfiguration.GetAllInstances()
        {
            return GetAllInstances();
        }

        #endregion
	}
}
