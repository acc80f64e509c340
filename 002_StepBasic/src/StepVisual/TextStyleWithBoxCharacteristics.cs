/*
 * Wraps a native STEP text style that adds an array of box characteristics to its base class
 * StepVisual.TextStyle. Its two Init overloads map to separate native entry points: one takes only
 * the name and character appearance, the other also takes the characteristics array. After
 * construction, SetCharacteristics replaces the array. Characteristics, CharacteristicsValue and
 * NbCharacteristics read it back as a whole, by position or as a count. Each method passes the
 * inherited handle to OCasToDotNet.dll and maps native SEH and access-violation failures to
 * OpenCascade.Exception.
 */
namespace StepVisual {
    [System.Security.SuppressUnmanagedCodeSecurity]
    [OpenCascade.ClassId(2727)]
    public class TextStyleWithBoxCharacteristics : StepVisual.TextStyle {
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll",
            EntryPoint = "StepVisual_TextStyleWithBoxCharacteristics_Create_0",
            CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr
        StepVisual_TextStyleWithBoxCharacteristics_Create_0(
        );

        /// <summary>
        /// This two-argument native init sends no characteristics pointer, so the array is not
        /// given a value by this call.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll",
            EntryPoint = "StepVisual_TextStyleWithBoxCharacteristics_Init_1",
            CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void
        StepVisual_TextStyleWithBoxCharacteristics_Init_1(
            System.IntPtr handle, 
            System.IntPtr aName, 
            System.IntPtr aCharacterAppearance
        );
        /// <summary>
        /// This three-argument native init also sends the pointer of the characteristics array.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll",
            EntryPoint = "StepVisual_TextStyleWithBoxCharacteristics_Init_2",
            CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void
        StepVisual_TextStyleWithBoxCharacteristics_Init_2(
            System.IntPtr handle, 
            System.IntPtr aName, 
            System.IntPtr aCharacterAppearance, 
            System.IntPtr aCharacteristics
        );

        /// <summary>
        /// Replaces the array by sending the pointer of a new HArray1OfBoxCharacteristicSelect.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll",
            EntryPoint = "StepVisual_TextStyleWithBoxCharacteristics_SetCharacteristics_3",
            CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void
        StepVisual_TextStyleWithBoxCharacteristics_SetCharacteristics_3(
            System.IntPtr handle, 
            System.IntPtr aCharacteristics
        );
        /// <summary>
        /// Returns the pointer of the whole array; the managed Characteristics method wraps it.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll",
            EntryPoint = "StepVisual_TextStyleWithBoxCharacteristics_Characteristics_4",
            CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr
        StepVisual_TextStyleWithBoxCharacteristics_Characteristics_4(
            System.IntPtr handle
        );
        /// <summary>
        /// Returns the pointer of one element, chosen by the Int32 position.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll",
            EntryPoint = "StepVisual_TextStyleWithBoxCharacteristics_CharacteristicsValue_5",
            CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr
        StepVisual_TextStyleWithBoxCharacteristics_CharacteristicsValue_5(
            System.IntPtr handle,
            System.Int32 num
        );
        /// <summary>
        /// Returns the element count as a plain Int32.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll",
            EntryPoint = "StepVisual_TextStyleWithBoxCharacteristics_NbCharacteristics_6",
            CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.Int32
        StepVisual_TextStyleWithBoxCharacteristics_NbCharacteristics_6(
            System.IntPtr handle
        );

        /// <summary>
        /// Binds a wrapper to a native pointer that already exists, without calling the native
        /// create function.
        /// </summary>
        internal TextStyleWithBoxCharacteristics(System.IntPtr x) : base(x) {
        }

        /// <summary>
        /// The base receives IntPtr.Zero until the native create call returns the real pointer; if
        /// that call throws, the constructor does not complete.
        /// </summary>
        public TextStyleWithBoxCharacteristics() : base(System.IntPtr.Zero) {
            try {
                handle = StepVisual_TextStyleWithBoxCharacteristics_Create_0();
            }
            catch (System.Runtime.InteropServices.SEHException) {
               throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Uses the Init_1 entry point. The characteristics array is left to SetCharacteristics or
        /// to the three-argument overload.
        /// </summary>
        public virtual void Init(
            TCollection.HAsciiString aName, 
            StepVisual.TextStyleForDefinedFont aCharacterAppearance
        ) {
            try {
                StepVisual_TextStyleWithBoxCharacteristics_Init_1(
                    handle, 
                    (System.IntPtr)(OpenCascade.Handle)aName, 
                    (System.IntPtr)(OpenCascade.Handle)aCharacterAppearance);
            }
            catch (System.Runtime.InteropServices.SEHException) {
               throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
            finally {
            }
        }

        /// <summary>
        /// Sets the name, appearance and characteristics in one call. Each argument becomes a
        /// native pointer through the casts to OpenCascade.Handle and IntPtr.
        /// </summary>
        public virtual void Init(
            TCollection.HAsciiString aName, 
            StepVisual.TextStyleForDefinedFont aCharacterAppearance, 
            StepVisual.HArray1OfBoxCharacteristicSelect aCharacteristics
        ) {
            try {
                StepVisual_TextStyleWithBoxCharacteristics_Init_2(
                    handle, 
                    (System.IntPtr)(OpenCascade.Handle)aName, 
                    (System.IntPtr)(OpenCascade.Handle)aCharacterAppearance, 
                    (System.IntPtr)(OpenCascade.Handle)aCharacteristics);
            }
            catch (System.Runtime.InteropServices.SEHException) {
               throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
            finally {
            }
        }

        /// <summary>
        /// Replaces the whole array; this class has no setter for a single element.
        /// </summary>
        public virtual void SetCharacteristics(
            StepVisual.HArray1OfBoxCharacteristicSelect aCharacteristics
        ) {
            try {
                StepVisual_TextStyleWithBoxCharacteristics_SetCharacteristics_3(
                    handle, 
                    (System.IntPtr)(OpenCascade.Handle)aCharacteristics);
            }
            catch (System.Runtime.InteropServices.SEHException) {
               throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
            finally {
            }
        }

        /// <summary>
        /// Wraps the returned pointer in a new HArray1OfBoxCharacteristicSelect, or returns null
        /// through the as cast if Handle.Create builds another type.
        /// </summary>
        public virtual StepVisual.HArray1OfBoxCharacteristicSelect Characteristics(
        ) {
            try {
                StepVisual.HArray1OfBoxCharacteristicSelect result = OpenCascade.Handle.Create(StepVisual_TextStyleWithBoxCharacteristics_Characteristics_4(
                    handle)) as StepVisual.HArray1OfBoxCharacteristicSelect;
                return result;
            }
            catch (System.Runtime.InteropServices.SEHException) {
               throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
            finally {
            }
        }
        /// <summary>
        /// num is passed on unchanged with no managed bounds check, and NbCharacteristics gives the
        /// count to loop against. The result goes through the same as cast as the other getters.
        /// </summary>
        public virtual StepVisual.BoxCharacteristicSelect CharacteristicsValue(
            System.Int32 num
        ) {
            try {
                StepVisual.BoxCharacteristicSelect result = OpenCascade.Handle.Create(StepVisual_TextStyleWithBoxCharacteristics_CharacteristicsValue_5(
                    handle,
                    num)) as StepVisual.BoxCharacteristicSelect;
                return result;
            }
            catch (System.Runtime.InteropServices.SEHException) {
               throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
            finally {
            }
        }
        /// <summary>
        /// Queries the native side every time; nothing is cached in the wrapper.
        /// </summary>
        public virtual System.Int32 NbCharacteristics(
        ) {
            try {
                System.Int32 result = 
                StepVisual_TextStyleWithBoxCharacteristics_NbCharacteristics_6(
                    handle);
                return result;
            }
            catch (System.Runtime.InteropServices.SEHException) {
               throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
            finally {
            }
        }

    }
}
