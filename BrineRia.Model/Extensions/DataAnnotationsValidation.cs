using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;

using xVal.ServerSide;

namespace BrineRia.Model
{
	public static class DataAnnotationsValidation
	{
		/// <summary>
		/// Validates against the MetadataType buddy class when one is present, or else the entity
		/// type's own properties.
		/// </summary>
		public static IEnumerable<ErrorInfo> GetErrors(object instance)
		{
			var metadataAttribute = instance.GetType()
			.GetCustomAttributes(typeof(MetadataTypeAttribute), true)
			.OfType<MetadataTypeAttribute>()
			.FirstOrDefault();

			var metadataProperties =
			TypeDescriptor.GetProperties(metadataAttribute != null ? metadataAttribute.MetadataClassType : instance.GetType())
			.Cast<PropertyDescriptor>();

			var instanceProperties = TypeDescriptor.GetProperties(instance.GetType()).Cast<PropertyDescriptor>();

			// join metadata props with the class meta-data props
			// where meta-data has attributes on the prop
			// and process all the attributes on a particular prop for validtion
			// return the error
			return from e in metadataProperties
			.Join(instanceProperties, buddyProp => buddyProp.Name, modelProp => modelProp.Name, (buddyProp, modelProp) => new { buddyProp, modelProp })
			from attribute in e.buddyProp.Attributes.OfType<ValidationAttribute>()
			where !attribute.IsValid(e.modelProp.GetValue(instance))
			select new ErrorInfo(e.buddyProp.Name, attribute.FormatErrorMessage(string.Empty), instance);
		}
	}
}
