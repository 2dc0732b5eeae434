// Java side of Android's AttributeSet, the attribute set that Xml.asAttributeSet gives, and Property, as the stand-in VM
// runs them: only the members that something calls.
using System;
using System.Reflection;

namespace android.util {
	public interface AttributeSet {
		string getAttributeValue (string @namespace, string name);
		bool getAttributeBooleanValue (string @namespace, string attribute, bool defaultValue);
	}

	// An element's attributes as namespace, name and value triples.
	public class XmlPullAttributes : AttributeSet {
		readonly string[] mAttributes;

		public XmlPullAttributes (string[] attributes)
		{
			mAttributes = attributes;
		}

		public virtual string getAttributeValue (string @namespace, string name)
		{
			for (int i = 0; i < mAttributes.Length; i += 3)
				if (mAttributes [i] == @namespace && mAttributes [i + 1] == name)
					return mAttributes [i + 2];
			return null;
		}

		public virtual bool getAttributeBooleanValue (string @namespace, string attribute, bool defaultValue)
		{
			var value = getAttributeValue (@namespace, attribute);
			return value == null ? defaultValue : value == "1" || value == "true" || value == "TRUE";
		}
	}

	public abstract class Property {
		readonly string mName;

		protected Property (string name)
		{
			mName = name;
		}

		public static Property of (Type hostType, Type valueType, string name) => new ReflectiveProperty (hostType, valueType, name);

		public virtual string getName () => mName;

		public abstract object get (object @object);

		public abstract void set (object @object, object value);
	}

	// The host class's getter ("get" or "is") and setter of that name.
	class ReflectiveProperty : Property {
		readonly MethodInfo mGetter, mSetter;

		internal ReflectiveProperty (Type hostType, Type valueType, string name) : base (name)
		{
			var suffix = char.ToUpperInvariant (name [0]) + name.Substring (1);
			// Unlike Android's ReflectiveProperty, this stub never falls back to a public field
			// when no getter exists and never checks the getter's return type against valueType;
			// it throws MissingMemberException where Android throws NoSuchPropertyException.
			mGetter = hostType.GetMethod ("get" + suffix, Type.EmptyTypes) ?? hostType.GetMethod ("is" + suffix, Type.EmptyTypes)
				?? throw new MissingMemberException ("No accessor method or field found for property with name " + name);
			mSetter = hostType.GetMethod ("set" + suffix, new[] { valueType });
		}

		public override object get (object @object) => mGetter.Invoke (@object, BindingFlags.DoNotWrapExceptions, null, null, null);

		public override void set (object @object, object value)
		{
			if (mSetter == null)
				throw new NotSupportedException ("Property " + getName () + " is read-only");
			mSetter.Invoke (@object, BindingFlags.DoNotWrapExceptions, null, new[] { value }, null);
		}
	}
}
