/*
 * Binds static delegate fields of a type, chosen by metadata token, to one method, also chosen by
 * token, and resolves both against the first module of the running assembly. For a static method,
 * each field gets a delegate made directly from it. For an instance method, a dynamic method is
 * emitted that loads the instance and then every argument before calling the target, so the
 * instance becomes the first delegate parameter. A field whose delegate cannot be built stays
 * unchanged, and the remaining fields are still processed.
 */
using System;
using System.Reflection;
using System.Reflection.Emit;
using System.Security;

namespace a
{
    [SecuritySafeCritical]
    internal sealed class PartitionProvider
    {
        private static readonly int parentLock;

        private static readonly int outputList;

        private static readonly int windowLength;

        private static readonly int colorAvailable;

        private static readonly int keywordsDisposed;

        private static readonly int optionsID;

        private static readonly int activeWindow;

        private static readonly int fontPosition;

        private static readonly int fontLength;

        private static readonly int previousManager;

        private static readonly int handlerHandle;

        private static readonly int cancelMap;

        private static readonly int previousCategory;

        private static readonly int propStoreLength;

        /// <summary>
        /// All tokens passed to AddAspect are resolved through this handle, so they must belong to
        /// the assembly's first module.
        /// </summary>
        private static readonly ModuleHandle moduleHandle;

        static PartitionProvider()
        {
            moduleHandle = Assembly.GetExecutingAssembly().GetModules()[0].ModuleHandle;
        }

        public PartitionProvider()
        {
        }
        [System.Runtime.CompilerServices.SpecialName]
        private int get_ChangeCommand()
        {
            return 1;
        }

        /// <summary>
        /// Failures while resolving the tokens propagate to the caller, while failures for a single
        /// field are swallowed below.
        /// </summary>
        public static void AddAspect(int typeToken, int methodToken, int declaringTypeToken)
        {
            try
            {
                var type = System.Type.GetTypeFromHandle(moduleHandle.ResolveTypeHandle(typeToken));
                // When declaringTypeToken is 0xFFFFFF, the method is resolved without a
                // declaring-type context; otherwise that type is supplied to the handle lookup.
                var methodInfo =
                    (MethodInfo)((declaringTypeToken != 0xFFFFFF)
                        ? (object)MethodBase.GetMethodFromHandle(moduleHandle.ResolveMethodHandle(methodToken), moduleHandle.ResolveTypeHandle(declaringTypeToken))
                        : (object)MethodBase.GetMethodFromHandle(moduleHandle.ResolveMethodHandle(methodToken)));
                // Every static non-public field receives a delegate for the same method; a field
                // whose delegate type does not fit throws and is skipped by the inner catch.
                var fields = type.GetFields(BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.GetField);
                foreach (var fieldInfo in fields)
                {
                    try
                    {
                        Delegate @delegate;
                        if (methodInfo.IsStatic)
                        {
                            @delegate = Delegate.CreateDelegate(fieldInfo.FieldType, methodInfo);
                        }
                        else
                        {
                            // The signature puts the instance first: a by-ref struct for value
                            // types, so the call acts on it in place, otherwise object. For
                            // example, an instance method (int, string) on a class gives
                            // parametersLength 3 and types [object, int, string].
                            var parameters = methodInfo.GetParameters();
                            var parametersLength = parameters.Length + 1;
                            var array = new System.Type[parametersLength];
                            if (methodInfo.DeclaringType.IsValueType)
                            {
                                array[0] = methodInfo.DeclaringType.MakeByRefType();
                            }
                            else
                            {
                                array[0] = typeof(object);
                            }

                            for (var j = 1; j < parametersLength; j++)
                            {
                                array[j] = parameters[j - 1].ParameterType;
                            }

                            // Owning the method by type and passing true for skipVisibility lets
                            // the emitted body call non-public members.
                            var dynamicMethod = new DynamicMethod(string.Empty, methodInfo.ReturnType, array, type, true);
                            var ilgenerator = dynamicMethod.GetILGenerator();
                            // Arguments 0 to 3 have short opcodes, and indexes from 4 on use
                            // Ldarg_S with a byte index, leaving the instance and then each
                            // parameter on the stack in order.
                            ilgenerator.Emit(OpCodes.Ldarg_0);
                            if (parametersLength > 1)
                            {
                                ilgenerator.Emit(OpCodes.Ldarg_1);
                            }

                            if (parametersLength > 2)
                            {
                                ilgenerator.Emit(OpCodes.Ldarg_2);
                            }

                            if (parametersLength > 3)
                            {
                                ilgenerator.Emit(OpCodes.Ldarg_3);
                            }

                            if (parametersLength > 4)
                            {
                                for (var k = 4; k < parametersLength; k++)
                                {
                                    ilgenerator.Emit(OpCodes.Ldarg_S, (byte)k);
                                }
                            }

                            // Call is used unless the field is protected internal, in which case
                            // Callvirt dispatches virtually.
                            ilgenerator.Emit((!fieldInfo.IsFamilyOrAssembly) ? OpCodes.Call : OpCodes.Callvirt,
                                methodInfo);
                            ilgenerator.Emit(OpCodes.Ret);
                            @delegate = dynamicMethod.CreateDelegate(type);
                        }

                        // The field is static, so the target object is null.
                        fieldInfo.SetValue(null, @delegate);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
