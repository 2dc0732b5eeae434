// Stand-in for the Java VM behind Mono.Android: Java objects are plain C# objects of the Java-side classes
// (JavaSide/ and the library replacement), reached only through JNI-style handles.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using Android.Runtime;

namespace Java.Interop {
	internal static class JavaVM {
		/// <summary>
		/// The same fixed value is handed as the JNIEnv to every callback on every thread, where a
		/// real JNIEnv pointer is per thread.
		/// </summary>
		internal static readonly IntPtr Env = (IntPtr) 1;
		static readonly object gate = new object ();
		static readonly Dictionary<IntPtr, (object Target, bool Global)> references = new ();
		static long lastReference;
		static readonly Dictionary<object, Java.Lang.Object> peers = new (ReferenceEqualityComparer.Instance);
		static readonly Dictionary<string, Type> classes = new ();
		static readonly Dictionary<string, Type> hostPeers = new ();
		static readonly List<MethodBase> methodIds = new ();
		static readonly Dictionary<(MethodBase, bool), Func<object, object[], object>> invokers = new ();
		static readonly Dictionary<Type, Type> subclasses = new ();
		static readonly List<(Delegate Callback, MethodInfo Java)> callbacks = new ();
		static ModuleBuilder module;
		static readonly Dictionary<Type, string> javaLang = new () {
			[typeof (object)] = "java/lang/Object", [typeof (string)] = "java/lang/String", [typeof (Type)] = "java/lang/Class",
			[typeof (int)] = "java/lang/Integer", [typeof (float)] = "java/lang/Float",
		};

		// As the runtime does at start: every assembly's type registrations, also of one loaded later.
		static JavaVM ()
		{
			foreach (var type in typeof (JavaVM).Assembly.GetTypes ())
				if (!type.IsInterface && type.GetCustomAttribute<RegisterAttribute> () is RegisterAttribute register)
					hostPeers.TryAdd (register.Name, type);
			AppDomain.CurrentDomain.AssemblyLoad += (sender, e) => RegisterPackages (e.LoadedAssembly);
			foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies ())
				RegisterPackages (assembly);
		}

		static void RegisterPackages (Assembly assembly)
		{
			assembly.GetType ("Java.Interop.__TypeRegistrations")?.GetMethod ("RegisterPackages")?.Invoke (null, null);
		}

		internal static IntPtr NewRef (object target, bool global)
		{
			if (target == null)
				return IntPtr.Zero;
			lock (gate) {
				var handle = (IntPtr) (++lastReference);
				references.Add (handle, (target, global));
				return handle;
			}
		}

		internal static object Deref (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (gate)
				if (references.TryGetValue (handle, out var reference))
					return reference.Target;
			// A bad reference throws an exception that the caller can catch, whereas ART reports a
			// use of a deleted or invalid reference as a JNI error and aborts the process.
			throw new InvalidOperationException ($"JNI ERROR: use of deleted or invalid reference 0x{handle:x}");
		}

		internal static void DeleteRef (IntPtr handle, bool global)
		{
			if (handle == IntPtr.Zero)
				return;
			lock (gate)
				if (references.TryGetValue (handle, out var reference) && reference.Global == global) {
					references.Remove (handle);
					return;
				}
			throw new InvalidOperationException ($"JNI ERROR: {(global ? "DeleteGlobalRef" : "DeleteLocalRef")} of deleted or invalid reference 0x{handle:x}");
		}

		static void Release (IntPtr handle, JniHandleOwnership transfer)
		{
			if (transfer == JniHandleOwnership.TransferLocalRef)
				DeleteRef (handle, false);
		}

		internal static string JniName (Type type)
		{
			if (javaLang.TryGetValue (type, out var name))
				return name;
			return type.IsNested ? JniName (type.DeclaringType) + "$" + type.Name : (type.Namespace + "." + type.Name).Replace ('.', '/');
		}

		static string Signature (Type type)
		{
			if (type == typeof (void))
				return "V";
			if (type == typeof (bool))
				return "Z";
			if (type == typeof (int))
				return "I";
			if (type == typeof (float))
				return "F";
			return type.IsArray ? "[" + Signature (type.GetElementType ()) : "L" + JniName (type) + ";";
		}

		static string Signature (MethodBase method)
		{
			var result = method is MethodInfo info ? info.ReturnType : typeof (void);
			return "(" + string.Concat (method.GetParameters ().Select (p => Signature (p.ParameterType))) + ")" + Signature (result);
		}

		// Classes by JNI name, in the loaded assemblies, then in the app's folder, which is the class path.
		internal static Type FindClass (string jniName)
		{
			lock (gate) {
				if (classes.TryGetValue (jniName, out var found))
					return found;
				var name = jniName.Replace ('/', '.').Replace ('$', '+');
				found = javaLang.FirstOrDefault (e => e.Value == jniName).Key ?? Search (AppDomain.CurrentDomain.GetAssemblies (), name);
				if (found == null) {
					var loaded = new List<Assembly> ();
					foreach (var file in Directory.GetFiles (AppContext.BaseDirectory, "*.dll"))
						try {
							loaded.Add (Assembly.LoadFrom (file));
						} catch (Exception e) when (e is BadImageFormatException || e is FileLoadException) {
						}
					found = Search (loaded, name);
				}
				// A missing class throws a TypeLoadException carrying the Java error's text, where
				// JNI's FindClass returns null and leaves a NoClassDefFoundError pending.
				return classes [jniName] = found ?? throw new TypeLoadException ($"java.lang.NoClassDefFoundError: {jniName}");
			}
		}

		static Type Search (IEnumerable<Assembly> assemblies, string name)
		{
			return assemblies.Select (a => a.GetType (name)).FirstOrDefault (t => t != null);
		}

		// A member by name and JNI signature, searched up the class chain; "<init>" names the class's own constructors.
		internal static MethodBase FindMethod (Type type, string name, string signature)
		{
			// Static and instance methods are found alike, and only public ones; JNI's GetMethodID
			// and GetStaticMethodID each find only their own kind, of any access.
			IEnumerable<MethodBase> candidates = name == "<init>"
				? type.GetConstructors ()
				: type.GetMethods (BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.FlattenHierarchy)
					.Concat (type.GetInterfaces ().SelectMany (i => i.GetMethods ()))
					.Where (m => m.Name == name);
			return candidates.FirstOrDefault (m => Signature (m) == signature)
				?? throw new MissingMethodException ($"java.lang.NoSuchMethodError: no method {name}{signature} in class {JniName (type)}");
		}

		/// <summary>
		/// Each call gives a new id, even for a method that already has one; a VM's GetMethodID
		/// gives the same id each time for the same method.
		/// </summary>
		internal static IntPtr MethodId (MethodBase method)
		{
			lock (gate) {
				methodIds.Add (method);
				return (IntPtr) methodIds.Count;
			}
		}

		internal static MethodBase Method (IntPtr methodId)
		{
			lock (gate)
				return methodIds [(int) methodId - 1];
		}

		// JniArgumentValue and JValue are both 8-byte unions, read here by the member's parameter types.
		internal static unsafe object[] ReadArgs (MethodBase method, void* args)
		{
			var parameters = method.GetParameters ();
			var values = new object [parameters.Length];
			for (int i = 0; i < values.Length; i++) {
				var type = parameters [i].ParameterType;
				byte* value = (byte*) args + 8 * i;
				// Only bool, int and float are read as values; every other parameter type, long
				// and double among them, is taken as an object handle, where a JNI jvalue carries
				// long and double as values.
				values [i] = type == typeof (bool) ? *value != 0 : type == typeof (int) ? *(int*) value : type == typeof (float) ? (object) *(float*) value : Deref (*(IntPtr*) value);
			}
			return values;
		}

		// Runs a method virtually or as the declaring class's own code; for a constructor, nonVirtual runs it on an
		// allocated target instead of making a new object. Exceptions of the Java-side code reach the caller as they are.
		internal static object Invoke (MethodBase method, object target, bool nonVirtual, object[] args)
		{
			Func<object, object[], object> invoker;
			lock (gate)
				if (!invokers.TryGetValue ((method, nonVirtual), out invoker))
					invokers [(method, nonVirtual)] = invoker = Compile (method, nonVirtual);
			// A Java-side exception is thrown straight through here, where Mono.Android finds the
			// pending Java exception after the JNI call and raises it as a managed
			// Java.Lang.Throwable.
			return invoker (target, args);
		}

		static Func<object, object[], object> Compile (MethodBase method, bool nonVirtual)
		{
			var code = new DynamicMethod (method.Name, typeof (object), new[] { typeof (object), typeof (object[]) }, typeof (JavaVM).Module, true);
			var il = code.GetILGenerator ();
			bool onTarget = !method.IsStatic && (method is MethodInfo || nonVirtual);
			if (onTarget) {
				il.Emit (OpCodes.Ldarg_0);
				il.Emit (OpCodes.Castclass, method.DeclaringType);
			}
			var parameters = method.GetParameters ();
			for (int i = 0; i < parameters.Length; i++) {
				il.Emit (OpCodes.Ldarg_1);
				il.Emit (OpCodes.Ldc_I4, i);
				il.Emit (OpCodes.Ldelem_Ref);
				il.Emit (OpCodes.Unbox_Any, parameters [i].ParameterType);
			}
			var result = method is MethodInfo info ? info.ReturnType : onTarget ? typeof (void) : method.DeclaringType;
			if (method is ConstructorInfo constructor)
				il.Emit (onTarget ? OpCodes.Call : OpCodes.Newobj, constructor);
			else
				il.Emit (method.IsStatic || nonVirtual ? OpCodes.Call : OpCodes.Callvirt, (MethodInfo) method);
			if (result == typeof (void))
				il.Emit (OpCodes.Ldnull);
			else if (result.IsValueType)
				il.Emit (OpCodes.Box, result);
			il.Emit (OpCodes.Ret);
			return code.CreateDelegate<Func<object, object[], object>> ();
		}

		// A managed peer takes a global reference of its own; the first one bound to a Java object is its peer.
		internal static IntPtr Bind (Java.Lang.Object peer, IntPtr handle, JniHandleOwnership transfer)
		{
			var target = Deref (handle);
			var global = NewRef (target, true);
			Release (handle, transfer);
			lock (gate)
				peers.TryAdd (target, peer);
			return global;
		}

		internal static void Unbind (Java.Lang.Object peer, IntPtr handle)
		{
			var target = Deref (handle);
			lock (gate)
				if (peers.TryGetValue (target, out var bound) && bound == peer)
					peers.Remove (target);
			DeleteRef (handle, true);
		}

		internal static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			var target = Deref (handle);
			if (target == null)
				return null;
			Java.Lang.Object peer;
			lock (gate)
				peers.TryGetValue (target, out peer);
			if (peer is T existing) {
				Release (handle, transfer);
				return existing;
			}
			var type = typeof (T).IsInterface ? Invoker (typeof (T)) : PeerType (target.GetType (), typeof (T));
			var constructor = type.GetConstructor (BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, new[] { typeof (IntPtr), typeof (JniHandleOwnership) })
				?? throw new NotSupportedException ($"Unable to activate instance of type {type} from native handle 0x{handle:x}");
			return (T) constructor.Invoke (BindingFlags.DoNotWrapExceptions, null, new object[] { handle, transfer }, null);
		}

		internal static T Peer<T> (object target) where T : class, IJavaObject
		{
			return GetObject<T> (NewRef (target, false), JniHandleOwnership.TransferLocalRef);
		}

		static Type Invoker (Type type)
		{
			return type.Assembly.GetType (type.GetCustomAttribute<RegisterAttribute> ().Connector, true);
		}

		// Up the Java class chain: the package registrations first, then the host's own [Register]ed types.
		static Type PeerType (Type javaClass, Type wanted)
		{
			for (var type = javaClass; type != null; type = type.BaseType) {
				var name = JniName (type);
				var managed = TypeManager.Lookup (name) ?? hostPeers.GetValueOrDefault (name);
				if (managed != null && wanted.IsAssignableFrom (managed))
					return managed;
			}
			throw new InvalidCastException ($"Unable to convert instance of type '{JniName (javaClass)}' to type '{wanted.FullName}'.");
		}

		// The Java class that the build makes for a managed subclass of a bound class: it subclasses the bound Java class,
		// and each member that the managed type overrides, or implements for a bound interface, calls the delegate that
		// the member's [Register] connector gives.
		internal static Type Subclass (Type managed, JniPeerMembers members)
		{
			lock (gate) {
				if (subclasses.TryGetValue (managed, out var made))
					return made;
				var parent = members.JniPeerType.Class;
				// These classes are made at run time here, in one dynamic assembly, the first time
				// each managed type needs one; Mono.Android's build writes them as Java source
				// ahead of time.
				module ??= AssemblyBuilder.DefineDynamicAssembly (new AssemblyName ("acw"), AssemblyBuilderAccess.Run).DefineDynamicModule ("acw");
				var builder = module.DefineType ("acw." + managed.FullName, TypeAttributes.Public, parent);
				var bridge = builder.DefineField ("bridge", typeof (Func<int, object, object[], object>), FieldAttributes.Public | FieldAttributes.Static);
				foreach (var constructor in parent.GetConstructors ()) {
					var types = Array.ConvertAll (constructor.GetParameters (), p => p.ParameterType);
					var il = builder.DefineConstructor (MethodAttributes.Public, CallingConventions.Standard, types).GetILGenerator ();
					for (int i = 0; i <= types.Length; i++)
						il.Emit (OpCodes.Ldarg, (short) i);
					il.Emit (OpCodes.Call, constructor);
					il.Emit (OpCodes.Ret);
				}
				foreach (var method in managed.GetMethods (BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)) {
					var bound = method.GetBaseDefinition ();
					if (bound.GetCustomAttribute<RegisterAttribute> () is RegisterAttribute register && method.DeclaringType.IsSubclassOf (members.ManagedPeerType))
						Implement (builder, bridge, (MethodInfo) FindMethod (parent, register.Name, register.Signature), Connect (bound.DeclaringType, register.Connector));
				}
				foreach (var type in managed.GetInterfaces ()) {
					if (type.IsAssignableFrom (members.ManagedPeerType) || type.GetCustomAttribute<RegisterAttribute> () is not RegisterAttribute javaInterface)
						continue;
					var java = FindClass (javaInterface.Name);
					builder.AddInterfaceImplementation (java);
					foreach (var method in type.GetMethods ())
						if (method.GetCustomAttribute<RegisterAttribute> () is RegisterAttribute register)
							Implement (builder, bridge, (MethodInfo) FindMethod (java, register.Name, register.Signature), Connect (type, register.Connector));
				}
				made = builder.CreateType ();
				made.GetField ("bridge").SetValue (null, (Func<int, object, object[], object>) Callback);
				return subclasses [managed] = made;
			}
		}

		// A connector is a static method giving the delegate: "Name" on the member's own type, or "Name:Type, Assembly".
		static Delegate Connect (Type declaringType, string connector)
		{
			var parts = connector.Split (':', 2);
			var type = parts.Length == 2 ? Type.GetType (parts [1], true) : declaringType;
			return (Delegate) type.GetMethod (parts [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Invoke (null, null);
		}

		static void Implement (TypeBuilder builder, FieldInfo bridge, MethodInfo java, Delegate callback)
		{
			var types = Array.ConvertAll (java.GetParameters (), p => p.ParameterType);
			var il = builder.DefineMethod (java.Name, MethodAttributes.Public | MethodAttributes.Virtual | MethodAttributes.HideBySig, java.ReturnType, types).GetILGenerator ();
			il.Emit (OpCodes.Ldsfld, bridge);
			il.Emit (OpCodes.Ldc_I4, callbacks.Count);
			il.Emit (OpCodes.Ldarg_0);
			il.Emit (OpCodes.Ldc_I4, types.Length);
			il.Emit (OpCodes.Newarr, typeof (object));
			for (int i = 0; i < types.Length; i++) {
				il.Emit (OpCodes.Dup);
				il.Emit (OpCodes.Ldc_I4, i);
				il.Emit (OpCodes.Ldarg, (short) (i + 1));
				il.Emit (OpCodes.Box, types [i]);
				il.Emit (OpCodes.Stelem_Ref);
			}
			il.Emit (OpCodes.Callvirt, typeof (Func<int, object, object[], object>).GetMethod ("Invoke"));
			if (java.ReturnType == typeof (void))
				il.Emit (OpCodes.Pop);
			else
				il.Emit (OpCodes.Unbox_Any, java.ReturnType);
			il.Emit (OpCodes.Ret);
			callbacks.Add ((callback, java));
		}

		// What the generated methods call: the n_* delegate with the JNI arguments (objects as new local references),
		// and its result back as a Java value.
		static object Callback (int slot, object self, object[] args)
		{
			(Delegate Callback, MethodInfo Java) target;
			lock (gate)
				target = callbacks [slot];
			var parameters = target.Java.GetParameters ();
			var jni = new object [args.Length + 2];
			jni [0] = Env;
			jni [1] = NewRef (self, false);
			for (int i = 0; i < args.Length; i++)
				jni [i + 2] = parameters [i].ParameterType.IsValueType ? args [i] : NewRef (args [i], false);
			try {
				var result = target.Callback.Method.Invoke (target.Callback.Target, BindingFlags.DoNotWrapExceptions, null, jni, null);
				if (target.Java.ReturnType.IsValueType)
					return result;
				var value = Deref ((IntPtr) result);
				DeleteRef ((IntPtr) result, false);
				return value;
			} finally {
				for (int i = 1; i < jni.Length; i++)
					if (jni [i] is IntPtr reference)
						DeleteRef (reference, false);
			}
		}

		internal static Type JavaClass (Type managed)
		{
			return FindClass (managed.GetCustomAttribute<RegisterAttribute> ()?.Name ?? JniName (managed));
		}
	}
}
