/*
 * Orders an object's expandable properties. PropertySorter, acting as a type converter, reads each
 * property's PropertyOrderAttribute, sorts the name-order pairs, and returns the property
 * collection re-sorted by the resulting name list. PropertyOrderPair supplies the comparison:
 * order first, then name.
 */
using System;
using System.Collections;
using System.ComponentModel;

namespace SitNGoWizard.Utilities
{
	public class PropertySorter : ExpandableObjectConverter
	{
		public override bool GetPropertiesSupported( ITypeDescriptorContext context )
		{
			return true;
		}

		public override PropertyDescriptorCollection GetProperties( ITypeDescriptorContext context,
																object value, Attribute[] attributes )
		{
			PropertyDescriptorCollection properties = TypeDescriptor.GetProperties( value, attributes );

			ArrayList orderedPairs = new ArrayList();

			foreach ( PropertyDescriptor prop in properties )
			{
				Attribute attribute = prop.Attributes[typeof(PropertyOrderAttribute)];
				if ( null != attribute )
				{
					PropertyOrderAttribute orderAttribute = (PropertyOrderAttribute)attribute;
					orderedPairs.Add( new PropertyOrderPair( prop.Name, orderAttribute.Order ) );
				}
				else
				{
					// A property without the attribute gets order 0, so it sorts by name among the
					// properties explicitly given order 0.
					orderedPairs.Add( new PropertyOrderPair( prop.Name, 0 ) );
				}
			}
			orderedPairs.Sort();
			ArrayList propertyNames = new ArrayList();
			foreach ( PropertyOrderPair pair in orderedPairs )
			{
				propertyNames.Add( pair.Name );
			}
			// Sorting with a name array returns the properties in the order of those names.
			return properties.Sort( (string[])propertyNames.ToArray( typeof(string) ) );
		}
	}

	[AttributeUsage( AttributeTargets.Property )]
	public class PropertyOrderAttribute : Attribute
	{
		private int _order;

		public PropertyOrderAttribute( int order )
		{
			_order = order;
		}

		public int Order
		{
			get
			{
				return _order;
			}
		}
	}

	public class PropertyOrderPair : IComparable
	{
		private int _order;
		private string _name;

		public string Name
		{
			get { return _name; }
		}

		public PropertyOrderPair( string name, int order )
		{
			_order = order;
			_name = name;
		}

		/// <summary>
		/// A lower order comes first, and equal orders compare by name. So orders 2 "B", 1 "Z" and
		/// 1 "A" sort as A, Z, B.
		/// </summary>
		public int CompareTo( object obj )
		{
			int objOrder = ((PropertyOrderPair)obj)._order;
			if ( objOrder == _order )
			{
				String objName = ((PropertyOrderPair)obj)._name;
				return String.Compare( _name, objName );
			}
			if ( objOrder > _order )
			{
				return -1;
			}
			return 1;
		}
	}
}
