// Stand-in for Java.Interop: member tables, argument values and type registrations, run on the stand-in VM (JavaVM.cs).
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Android.Runtime;

namespace Java.Interop {
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method)]
	public sealed class JavaTypeParametersAttribute : Attribute {
		public JavaTypeParametersAttribute (string[] typeParameters)
		{
			TypeParameters = typeParameters;
		}

		public string[] TypeParameters { get; }
	}

	/// <summary>
	/// Holds only bool, int, float and IntPtr values; Java.Interop's JniArgumentValue also has
	/// fields and constructors for sbyte, char, short, long and double, and for object references
	/// and peers.
	/// </summary>
	[StructLayout (LayoutKind.Explicit)]
	public struct JniArgumentValue {
		[FieldOffset (0)] bool z;
		[FieldOffset (0)] int i;
		[FieldOffset (0)] float f;
		[FieldOffset (0)] IntPtr l;

		public JniArgumentValue (bool value) : this () => z = value;
		public JniArgumentValue (int value) : this () => i = value;
		public JniArgumentValue (float value) : this () => f = value;
		public JniArgumentValue (IntPtr value) : this () => l = value;
	}

	public struct JniObjectReference {
		/// <summary>
		/// Holds the handle alone; Java.Interop's JniObjectReference also records whether the
		/// reference is local, global or weak global, and has IsValid.
		/// </summary>
		public JniObjectReference (IntPtr handle)
		{
			Handle = handle;
		}

		public IntPtr Handle { get; }
	}

	public sealed class JniType {
		internal JniType (string name)
		{
			Class = JavaVM.FindClass (name);
			PeerReference = new JniObjectReference (JavaVM.NewRef (Class, true));
		}

		internal Type Class { get; }
		public JniObjectReference PeerReference { get; }
	}

	public class JniPeerMembers {
		readonly string jniPeerTypeName;
		readonly Dictionary<string, MethodBase> members = new ();
		JniType jniPeerType;

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			this.jniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			InstanceMethods = new JniInstanceMethods (this);
			StaticMethods = new JniStaticMethods (this);
		}

		public Type ManagedPeerType { get; }
		public JniType JniPeerType => jniPeerType ??= new JniType (jniPeerTypeName);
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }

		// "name.(args)ret" for a method; a constructor's is its signature alone.
		internal MethodBase GetMember (string encodedMember)
		{
			lock (members) {
				if (!members.TryGetValue (encodedMember, out var member)) {
					int dot = encodedMember.IndexOf ('.');
					member = JavaVM.FindMethod (JniPeerType.Class, dot < 0 ? "<init>" : encodedMember.Substring (0, dot), encodedMember.Substring (dot + 1));
					members.Add (encodedMember, member);
				}
				return member;
			}
		}

		// For the host's own peers: a member called with managed values, giving back the Java value.
		internal object Call (string encodedMember, IJavaObject self, params object[] args)
		{
			for (int i = 0; i < args.Length; i++)
				if (args [i] is IJavaObject peer)
					args [i] = JavaVM.Deref (peer.Handle);
			return JavaVM.Invoke (GetMember (encodedMember), self == null ? null : JavaVM.Deref (self.Handle), false, args);
		}
	}

	public sealed class JniInstanceMethods {
		readonly JniPeerMembers members;

		internal JniInstanceMethods (JniPeerMembers members)
		{
			this.members = members;
		}

		// The exact bound type gets its Java object built here; a managed subclass only gets one of the Java class made
		// for it allocated, and FinishCreateInstance runs the constructor once the peer holds the handle.
		public unsafe JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
		{
			object instance;
			if (declaringType == members.ManagedPeerType) {
				var constructor = members.GetMember (constructorSignature);
				instance = JavaVM.Invoke (constructor, null, false, JavaVM.ReadArgs (constructor, parameters));
			} else
				instance = RuntimeHelpers.GetUninitializedObject (JavaVM.Subclass (declaringType, members));
			return new JniObjectReference (JavaVM.NewRef (instance, false));
		}

		public unsafe void FinishCreateInstance (string constructorSignature, IJavaObject self, JniArgumentValue* parameters)
		{
			if (self.GetType () == members.ManagedPeerType)
				return;
			var target = JavaVM.Deref (self.Handle);
			var constructor = JavaVM.FindMethod (target.GetType (), "<init>", constructorSignature);
			JavaVM.Invoke (constructor, target, true, JavaVM.ReadArgs (constructor, parameters));
		}

		/// <summary>
		/// Instance calls here return only an object, a bool, an int or nothing; Java.Interop's
		/// JniInstanceMethods also has InvokeVirtual and InvokeNonvirtual methods for the other
		/// primitive types.
		/// </summary>
		public unsafe JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaObject self, JniArgumentValue* parameters)
			=> new JniObjectReference (JavaVM.NewRef (Invoke (encodedMember, self, parameters), false));
		public unsafe bool InvokeVirtualBooleanMethod (string encodedMember, IJavaObject self, JniArgumentValue* parameters) => (bool) Invoke (encodedMember, self, parameters);
		public unsafe int InvokeVirtualInt32Method (string encodedMember, IJavaObject self, JniArgumentValue* parameters) => (int) Invoke (encodedMember, self, parameters);
		public unsafe void InvokeVirtualVoidMethod (string encodedMember, IJavaObject self, JniArgumentValue* parameters) => Invoke (encodedMember, self, parameters);

		// Virtual when the peer is of the bound type itself; for a managed subclass the declaring Java class's own
		// code runs, so a base call from an override does not come back to it.
		unsafe object Invoke (string encodedMember, IJavaObject self, JniArgumentValue* parameters)
		{
			var method = members.GetMember (encodedMember);
			return JavaVM.Invoke (method, JavaVM.Deref (self.Handle), self.GetType () != members.ManagedPeerType, JavaVM.ReadArgs (method, parameters));
		}
	}

	public sealed class JniStaticMethods {
		readonly JniPeerMembers members;

		internal JniStaticMethods (JniPeerMembers members)
		{
			this.members = members;
		}

		/// <summary>
		/// Static calls here return only an object, a bool, an int or a float; Java.Interop's
		/// JniStaticMethods also covers void and the other primitive types.
		/// </summary>
		public unsafe JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters)
			=> new JniObjectReference (JavaVM.NewRef (Invoke (encodedMember, parameters), false));
		public unsafe bool InvokeBooleanMethod (string encodedMember, JniArgumentValue* parameters) => (bool) Invoke (encodedMember, parameters);
		public unsafe int InvokeInt32Method (string encodedMember, JniArgumentValue* parameters) => (int) Invoke (encodedMember, parameters);
		public unsafe float InvokeSingleMethod (string encodedMember, JniArgumentValue* parameters) => (float) Invoke (encodedMember, parameters);

		unsafe object Invoke (string encodedMember, JniArgumentValue* parameters)
		{
			var method = members.GetMember (encodedMember);
			return JavaVM.Invoke (method, null, false, JavaVM.ReadArgs (method, parameters));
		}
	}

	public static class TypeManager {
		static readonly Dictionary<string, Converter<string, Type>> packageLookups = new ();

		public static void RegisterPackages (string[] packages, Converter<string, Type>[] lookups)
		{
			lock (packageLookups)
				for (int i = 0; i < packages.Length; i++)
					packageLookups [packages [i]] = lookups [i];
		}

		// Each mapping is "java/Name:Managed.Name".
		public static string LookupTypeMapping (string[] mappings, string javaType)
		{
			foreach (var mapping in mappings)
				if (mapping.StartsWith (javaType + ":", StringComparison.Ordinal))
					return mapping.Substring (javaType.Length + 1);
			return null;
		}

		internal static Type Lookup (string javaType)
		{
			int slash = javaType.LastIndexOf ('/');
			Converter<string, Type> lookup = null;
			lock (packageLookups)
				if (slash > 0)
					packageLookups.TryGetValue (javaType.Substring (0, slash), out lookup);
			return lookup?.Invoke (javaType);
		}
	}
}
