namespace GProp {
    using System.Runtime.InteropServices;
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    [OpenCascade.ClassIdAttribute(636)]
    public class GProps: OpenCascade.Handle {
        [DllImport("OCasToDotNet.dll", EntryPoint="GProp_GProps_Create_0", CallingConvention=CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern private static System.IntPtr GProp_GProps_Create_0 ();
        [DllImport("OCasToDotNet.dll", EntryPoint="GProp_GProps_Create_1", CallingConvention=CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern private static System.IntPtr GProp_GProps_Create_1 (ref gp.Pnt SystemLocation);
        [DllImport("OCasToDotNet.dll", EntryPoint="GProp_GProps_Add_2", CallingConvention=CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern private static void GProp_GProps_Add_2 (System.IntPtr handle, System.IntPtr Item, double Density);
        [DllImport("OCasToDotNet.dll", EntryPoint="GProp_GProps_Mass_3", CallingConvention=CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern private static double GProp_GProps_Mass_3 (System.IntPtr handle);
        [DllImport("OCasToDotNet.dll", EntryPoint="GProp_GProps_CentreOfMass_4", CallingConvention=CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern private static gp.Pnt GProp_GProps_CentreOfMass_4 (System.IntPtr handle);
        [DllImport("OCasToDotNet.dll", EntryPoint="GProp_GProps_MatrixOfInertia_5", CallingConvention=CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern private static System.IntPtr GProp_GProps_MatrixOfInertia_5 (System.IntPtr handle);
        [DllImport("OCasToDotNet.dll", EntryPoint="GProp_GProps_StaticMoments_6", CallingConvention=CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern private static void GProp_GProps_StaticMoments_6 (System.IntPtr handle, out double Ix, out double Iy, out double Iz);
        [DllImport("OCasToDotNet.dll", EntryPoint="GProp_GProps_MomentOfInertia_7", CallingConvention=CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern private static double GProp_GProps_MomentOfInertia_7 (System.IntPtr handle, ref gp.Ax1 A);
        [DllImport("OCasToDotNet.dll", EntryPoint="GProp_GProps_PrincipalProperties_8", CallingConvention=CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern private static System.IntPtr GProp_GProps_PrincipalProperties_8 (System.IntPtr handle);
        [DllImport("OCasToDotNet.dll", EntryPoint="GProp_GProps_RadiusOfGyration_9", CallingConvention=CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern private static double GProp_GProps_RadiusOfGyration_9 (System.IntPtr handle, ref gp.Ax1 A);
        /*! <summary>Creates a cHandle to C++ object</summary> */
        internal GProps(System.IntPtr h) : base(h) { }
        /// <summary>
        /// Creation of a framework to compute the inertial properties of a geometric system.
        /// Use the function Add to include new items in this system.
        /// The default location for Inertia computation is the global coordinate system.
        /// </summary>
        public GProps() : base (System.IntPtr.Zero) {
            try {
                handle = GProp_GProps_Create_0();
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Creation of a framework to compute the inertial properties of a geometric system.
        /// Use the function Add to include new items in this system.
        /// The parameter SystemLocation indicates the origin
        /// for inertia computation (center of coordinates system).
        /// </summary>
        public GProps(ref gp.Pnt SystemLocation) : base (System.IntPtr.Zero) {
            try {
                handle = GProp_GProps_Create_1(ref SystemLocation);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Includes an item in the system to be analysed.
        /// Density is the density of the item and defines the
        /// relationship between volumic element and mass
        /// (dm = Density * dV). The default value for Density is 1.
        /// </summary>
        public virtual void Add(GProps Item, double Density) {
            try {
                GProp_GProps_Add_2(handle, Item, Density);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Returns the mass of the system.
        /// </summary>
        public virtual double Mass() {
            try {
                double returnValue = GProp_GProps_Mass_3(handle);
                return returnValue;
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Returns  the center of mass of the system.
        /// </summary>
        public virtual gp.Pnt CentreOfMass() {
            try {
                gp.Pnt returnValue = GProp_GProps_CentreOfMass_4(handle);
                return returnValue;
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Returns matrix of inertia of the system.
        /// </summary>
        public virtual gp.Mat MatrixOfInertia() {
            try {
                gp.Mat returnValue = OpenCascade.Handle.Create (GProp_GProps_MatrixOfInertia_5(handle)) as gp.Mat;
                return returnValue;
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Returns static moments of inertia of the system.
        /// </summary>
        public virtual void StaticMoments(out double Ix, out double Iy, out double Iz) {
            try {
                GProp_GProps_StaticMoments_6(handle, out Ix, out Iy, out Iz);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Returns moment of inertia of the system about any axis  (in  kg*m2).
        /// </summary>
        public virtual double MomentOfInertia(ref gp.Ax1 A) {
            try {
                double returnValue = GProp_GProps_MomentOfInertia_7(handle, ref A);
                return returnValue;
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Returns the principal properties of inertia of the system.
        /// </summary>
        public virtual PrincipalProps PrincipalProperties() {
            try {
                PrincipalProps returnValue = OpenCascade.Handle.Create (GProp_GProps_PrincipalProperties_8(handle)) as PrincipalProps;
                return returnValue;
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Returns the radius of gyration of the system about any axis (in m).
        /// </summary>
        public virtual double RadiusOfGyration(ref gp.Ax1 A) {
            try {
                double returnValue = GProp_GProps_RadiusOfGyration_9(handle, ref A);
                return returnValue;
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }  //*** end of class GProps ***//
    /// <summary>Three dimensional volumic surfacic or lineic system for computation of the
    /// global characteristics of this system taking into account
    /// the velocity of the variable elements which compose this system.
    /// The variable elements can be areas or lines (curves) or solids (vinyls).
    /// Besides the elements must be homogeneous.
    /// This system takes the calculation of Masses and Inertial
    /// properties a step further in the mechanics domain.
    /// <br></br>
    /// The VelGProps class provided for system which
    /// elements move on a revolution support. To carry out such a
    /// calculation it is necessary to define the speed of the
    /// center of gravity of each element in the calculation system
    /// by its speed at the point of passage in the axial
    /// revolution plane, its density and its moment of inertia at
    /// this point according to the axis of the revolution
    /// element.</summary>
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    [OpenCascade.ClassIdAttribute(641)]
    public class VelGProps: GProps {
        [DllImport("OCasToDotNet.dll", EntryPoint="GProp_VelGProps_Create_0", CallingConvention=CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern private static System.IntPtr GProp_VelGProps_Create_0 ();
        [DllImport("OCasToDotNet.dll", EntryPoint="GProp_VelGProps_Create_1", CallingConvention=CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern private static System.IntPtr GProp_VelGProps_Create_1 (System.IntPtr S, double Alpha1, double Alpha2, double Z1, double Z2, ref gp.Pnt VLocation);
        [DllImport("OCasToDotNet.dll", EntryPoint="GProp_VelGProps_Create_2", CallingConvention=CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern private static System.IntPtr GProp_VelGProps_Create_2 (System.IntPtr S, double Alpha1, double Alpha2, double Z1, double Z2, ref gp.Pnt VLocation);
        [DllImport("OCasToDotNet.dll", EntryPoint="GProp_VelGProps_Create_3", CallingConvention=CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern private static System.IntPtr GProp_VelGProps_Create_3 (System.IntPtr S, double Teta1, double Teta2, double Alpha1, double Alpha2, ref gp.Pnt VLocation);
        [DllImport("OCasToDotNet.dll", EntryPoint="GProp_VelGProps_Create_4", CallingConvention=CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern private static System.IntPtr GProp_VelGProps_Create_4 (System.IntPtr S, double Teta1, double Teta2, double Alpha1, double Alpha2, ref gp.Pnt VLocation);
        [DllImport("OCasToDotNet.dll", EntryPoint="GProp_VelGProps_SetLocation_5", CallingConvention=CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern private static void GProp_VelGProps_SetLocation_5 (System.IntPtr handle, ref gp.Pnt VLocation);
        [DllImport("OCasToDotNet.dll", EntryPoint="GProp_VelGProps_Perform_6", CallingConvention=CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern private static void GProp_VelGProps_Perform_6 (System.IntPtr handle, System.IntPtr S, double Alpha1, double Alpha2, double Z1, double Z2);
        [DllImport("OCasToDotNet.dll", EntryPoint="GProp_VelGProps_Perform_7", CallingConvention=CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern private static void GProp_VelGProps_Perform_7 (System.IntPtr handle, System.IntPtr S, double Alpha1, double Alpha2, double Z1, double Z2);
        [DllImport("OCasToDotNet.dll", EntryPoint="GProp_VelGProps_Perform_8", CallingConvention=CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern private static void GProp_VelGProps_Perform_8 (System.IntPtr handle, System.IntPtr S, double Teta1, double Teta2, double Alpha1, double Alpha2);
        [DllImport("OCasToDotNet.dll", EntryPoint="GProp_VelGProps_Perform_9", CallingConvention=CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern private static void GProp_VelGProps_Perform_9 (System.IntPtr handle, System.IntPtr S, double Teta1, double Teta2, double Alpha1, double Alpha2);
        /*! <summary>Creates a cHandle to C++ object</summary> */
        internal VelGProps(System.IntPtr h) : base(h) { }
        /// <summary>
        /// Creation by default of a Framework to compute the inertial
        /// properties of a geometric system. The computation point
        /// used for inertia properties is the global coordinate
        /// system. To include new items to be analysed use the
        /// function Add.
        /// </summary>
        public VelGProps () : base (System.IntPtr.Zero) {
            try {
                handle = GProp_VelGProps_Create_0();
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Creation of a Framework to compute the inertial properties
        /// of a geometric Cylinder S. The linear_density between
        /// Alpha1 and Alpha2 of the Cylinder S is uniform.
        /// VLocation is the center of mass of the Cylinder
        /// S. Alpha1 angle one of the bounding planes of the
        /// Cylinder S.
        /// Alpha2 angle between the first bounding plane and
        /// the second bounding plane of the Cylinder S.
        /// Z1 first point of the cylinder on Z axis.
        /// Z2 second point of the cylinder on Z axis.
        /// </summary>
        public VelGProps(gp.Cylinder S, double Alpha1, double Alpha2, double Z1, double Z2, ref gp.Pnt VLocation) : base (System.IntPtr.Zero) {
            try {
                handle = GProp_VelGProps_Create_1(S, Alpha1, Alpha2, Z1, Z2, ref VLocation);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Creation of a Framework to compute the inertial properties
        /// of a geometric Cone S. The linear_density between Alpha1
        /// and Alpha2 of the Cone S is uniform. VLocation is the
        /// center of mass of the Cone S.
        /// Alpha1 angle one of the bounding planes of the Cone S.
        /// Alpha2 angle between the first bounding plane and the
        /// second bounding plane of the Cone S.
        /// Z1 first point of the cone on Z axis.
        /// Z2 second point of the cone on Z axis.
        /// </summary>
        public VelGProps(gp.Cone S, double Alpha1, double Alpha2, double Z1, double Z2, ref gp.Pnt VLocation) : base (System.IntPtr.Zero) {
            try {
                handle = GProp_VelGProps_Create_2(S, Alpha1, Alpha2, Z1, Z2, ref VLocation);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Creation of a Framework to compute the inertial properties
        /// of a geometric Sphere S.
        /// The linear_density between Teta1 and Teta2 and Alpha1
        /// and Alpha2 of the Sphere S is uniform.
        /// VLocation is the center of mass of the Sphere S. Teta1
        /// angle one of the bounding planes of the Sphere S on the
        /// revolution axis.
        /// Teta2 angle between the two bounding planes of the
        /// Sphere S on the revolution axis.
        /// Alpha1 angle between the first bounding plane and
        /// the second bounding plane of the Sphere S in the
        /// second revolution axis.
        /// Alpha2 angle between the first local plane and the
        /// second local plane of the Sphere S in the second
        /// revolution axis.
        /// </summary>
        public VelGProps(gp.Sphere S, double Teta1, double Teta2, double Alpha1, double Alpha2, ref gp.Pnt VLocation) : base (System.IntPtr.Zero) {
            try {
                handle = GProp_VelGProps_Create_3(S, Teta1, Teta2, Alpha1, Alpha2, ref VLocation);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Creation of a Framework to compute the inertial properties
        /// of a geometric Torus S.
        /// The linear_density between Teta1 and Teta2 and Alpha1
        /// and Alpha2 of the Torus S is uniform.
        /// VLocation is the center of mass of the Torus S. Teta1
        /// angle one of the bounding planes of the Torus S on the
        /// revolution axis.
        /// Teta2 angle between the two bounding planes of the
        /// Torus S on the revolution axis.
        /// Alpha1 angle between the first bounding plane and
        /// the second bounding plane of the Torus S in the second
        /// revolution axis.
        /// Alpha2 angle between the first local plane and the
        /// second local plane of the Torus S in the second
        /// revolution axis.
        /// </summary>
        public VelGProps(gp.Torus S, double Teta1, double Teta2, double Alpha1, double Alpha2, ref gp.Pnt VLocation) : base (System.IntPtr.Zero) {
            try {
                handle = GProp_VelGProps_Create_4(S, Teta1, Teta2, Alpha1, Alpha2, ref VLocation);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Sets the location of the center of mass.
        /// </summary>
        public virtual void SetLocation(ref gp.Pnt VLocation) {
            try {
                GProp_VelGProps_SetLocation_5(handle, ref VLocation);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Computes the global characteristics of the
        /// Cylinder from a volumic framework.
        /// This corresponds to building several volumic elements
        /// where each element is constant according to the specific
        /// mass, but different from one element to another;
        /// these elements help to shape (after assembly in a single
        /// volumic body) a curve form of specific mass = E (S)
        /// where S is the mean fibre of the arc.
        /// S cannot be less than Alpha 1 or greater than Alpha 2, Z
        /// cannot be less than Z1 or higher than Z2.
        /// E is not specifically requested; the result we want will
        /// be the same with an a priori specific mass or one possibly
        /// calculated in Z and Alpha.
        /// </summary>
        public virtual void Perform(gp.Cylinder S, double Alpha1, double Alpha2, double Z1, double Z2) {
            try {
                GProp_VelGProps_Perform_6(handle, S, Alpha1, Alpha2, Z1, Z2);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Computes the global characteristics of Cone S from a
        /// volumic framework. This corresponds to building several
        /// volumic elements where each element is constant
        /// according to the specific mass;
        /// but different from one element to another; these elements
        /// help to shape a curve in form of specific arc mass =
        /// E(S) where S is the mean fibre of the Cone S.
        /// S cannot be less than Alpha 1 or higher than Alpha 2.
        /// Z cannot be less than Z1 or higher than Z2.
        /// E is not specifically requested; the result we want will
        /// be the same with a priori specific mass or one possibly
        /// calculated in Z and Alpha.
        /// </summary>
        public virtual void Perform(gp.Cone S, double Alpha1, double Alpha2, double Z1, double Z2) {
            try {
                GProp_VelGProps_Perform_7(handle, S, Alpha1, Alpha2, Z1, Z2);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Computes the global characteristics of Sphere S from
        /// a volumic framework. This corresponds to building several
        /// volumic elements where each element is constant according
        /// to the specific mass but different from one element
        /// to another; these elements help to shape a sphere curve of
        /// specific mass = E (S) where S is the mean fibre of the
        /// Sphere S.
        /// S cannot be less than Alpha 1 or higher than Alpha 2.
        /// Z cannot be less than Z1 or higher than Z2.
        /// E is not specifically requested; the result we want will
        /// be the same with an a priori specific mass or one possibly
        /// calculated in Z and Alpha.
        /// </summary>
        public virtual void Perform(gp.Sphere S, double Teta1, double Teta2, double Alpha1, double Alpha2) {
            try {
                GProp_VelGProps_Perform_8(handle, S, Teta1, Teta2, Alpha1, Alpha2);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Computes the global characteristics of the Torus S from
        /// a volumic framework. This corresponds to building several
        /// volumic elements where each element is constant according
        /// to the specific mass but different from one element to
        /// another; these elements help  to shape the curved torus
        /// with specific mass = E (S) where S is the mean fibre of
        /// the Torus S.
        /// S cannot be less than Alpha 1 or higher than Alpha 2.
        /// Z cannot be less than Z1 or higher than Z2.
        /// E is not specifically requested; the result we want will
        /// be the same with an a priori specific mass or one possibly
        /// calculated in Z and Alpha.
        /// </summary>
        public virtual void Perform(gp.Torus S, double Teta1, double Teta2, double Alpha1, double Alpha2) {
            try {
                GProp_VelGProps_Perform_9(handle, S, Teta1, Teta2, Alpha1, Alpha2);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }  //*** end of class VelGProps ***//
    /// <summary>Three dimensional, volumic, surfacic or lineic system for computation of
    /// global characteristics of sets of either
    /// elementary points,
    /// points grouped in a TColgp_Array1OfPnt or in a  TColgp_Array2OfPnt, or
    /// points grouped in  a TColgp_Array1OfPnt and a TColStd_Array1OfReal or in
    /// a TColgp_Array2OfPnt and a  TColStd_Array2OfReal of densities.</summary>
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    [OpenCascade.ClassIdAttribute(638)]
    public class PGProps: GProps {
        [DllImport("OCasToDotNet.dll", EntryPoint="GProp_PGProps_Create_0", CallingConvention=CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern private static System.IntPtr GProp_PGProps_Create_0 ();
        [DllImport("OCasToDotNet.dll", EntryPoint="GProp_PGProps_AddPoint_1", CallingConvention=CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern private static void GProp_PGProps_AddPoint_1 (System.IntPtr handle, ref gp.Pnt P);
        [DllImport("OCasToDotNet.dll", EntryPoint="GProp_PGProps_AddPoint_2", CallingConvention=CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern private static void GProp_PGProps_AddPoint_2 (System.IntPtr handle, ref gp.Pnt P, double Density);
        [DllImport("OCasToDotNet.dll", EntryPoint="GProp_PGProps_Create_3", CallingConvention=CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern private static System.IntPtr GProp_PGProps_Create_3 (System.IntPtr Pnts);
        [DllImport("OCasToDotNet.dll", EntryPoint="GProp_PGProps_Create_4", CallingConvention=CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern private static System.IntPtr GProp_PGProps_Create_4 (System.IntPtr Pnts);
        [DllImport("OCasToDotNet.dll", EntryPoint="GProp_PGProps_Create_5", CallingConvention=CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern private static System.IntPtr GProp_PGProps_Create_5 (System.IntPtr Pnts, System.IntPtr Density);
        [DllImport("OCasToDotNet.dll", EntryPoint="GProp_PGProps_Create_6", CallingConvention=CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern private static System.IntPtr GProp_PGProps_Create_6 (System.IntPtr Pnts, System.IntPtr Density);
        [DllImport("OCasToDotNet.dll", EntryPoint="GProp_PGProps_Barycentre_7", CallingConvention=CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern private static gp.Pnt GProp_PGProps_Barycentre_7 (System.IntPtr Pnts);
        [DllImport("OCasToDotNet.dll", EntryPoint="GProp_PGProps_Barycentre_8", CallingConvention=CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern private static gp.Pnt GProp_PGProps_Barycentre_8 (System.IntPtr Pnts);
        [DllImport("OCasToDotNet.dll", EntryPoint="GProp_PGProps_Barycentre_9", CallingConvention=CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern private static void GProp_PGProps_Barycentre_9 (System.IntPtr Pnts, System.IntPtr Density, out double Mass, out gp.Pnt G);
        [DllImport("OCasToDotNet.dll", EntryPoint="GProp_PGProps_Barycentre_10", CallingConvention=CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern private static void GProp_PGProps_Barycentre_10 (System.IntPtr Pnts, System.IntPtr Density, out double Mass, out gp.Pnt G);
        /*! <summary>Creates a cHandle to C++ object</summary> */
        internal PGProps(System.IntPtr h) : base(h) { }
        /// <summary>
        /// Creation of a frame work consisting of a point with
        /// a density different from 1.
        /// </summary>
        public PGProps () : base (System.IntPtr.Zero) {
            try {
                handle = GProp_PGProps_Create_0();
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Includes a point P in the set.
        /// If this framework has to define the volume (V) of
        /// points, P is a volumic element,
        /// if this framework has to define the surface (S) of
        /// points, P is a surfacic element,
        /// if this framework has to define the line (L) of
        /// points, P is a lineic element.
        /// </summary>
        public virtual void AddPoint(ref gp.Pnt P) {
            try {
                GProp_PGProps_AddPoint_1(handle, ref P);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Includes a point P of a given density in the set.
        /// If this framework has to define the volume (V) of points,
        /// P is a volumic element,
        /// if this framework has to define the surface (S) of points, P is
        /// a surfacic element,
        /// if this framework has to define the line (L) of points, P is a
        /// lineic element.
        /// </summary>
        public virtual void AddPoint(ref gp.Pnt P, double Density) {
            try {
                GProp_PGProps_AddPoint_2(handle, ref P, Density);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Includes a sequence of points in the set Pnts.
        /// G is the Barycentre.
        /// The density is a constant equal to 1.
        /// If this framework has to define the volume (V) of points,
        /// the points are volumic,
        /// if this framework has to define the surface (S) of points,
        /// the points are surfacic,
        /// if this framework has to define the line (L) of points,
        /// the points are lines.
        /// </summary>
        public PGProps(TColgp.Array1OfPnt Pnts) : base (System.IntPtr.Zero) {
            try {
                handle = GProp_PGProps_Create_3(Pnts);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Includes a matrix of points in the set Pnts.
        /// G is the Barycenter.
        /// The density is a constant equal to 1.
        /// If this framework has to define the volume (V) of points,
        /// the points are volumic,
        /// if this framework has to define the surface (S) of points,
        /// the points are surfacic,
        /// if this framework has to define the line (L) of points,
        /// the points are lines.
        /// </summary>
        public PGProps(TColgp.Array2OfPnt Pnts) : base (System.IntPtr.Zero) {
            try {
                handle = GProp_PGProps_Create_4(Pnts);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Computes the gravity center of the set of points located in the sequence Pnts.
        /// If this framework has to define the volume of points
        /// (V), the points of the sequence are the volumic
        /// elements;
        /// if this framework has to define the surface of points
        /// (S) the points of the sequence are surfacic elements,
        /// if this framework has to define the line of points (L),
        /// the points of the sequence are lineic elements.
        /// Pnts are assigned the density Density.
        /// </summary>
        public PGProps(TColgp.Array1OfPnt Pnts, TColStd.Array1OfReal Density) : base (System.IntPtr.Zero) {
            try {
                handle = GProp_PGProps_Create_5(Pnts, Density);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Computes the gravity center of the set of points located in the matrix pnts.
        /// If this framework has to define the volume of points
        /// (V), the points of the matrix are the volumic
        /// elements;
        /// if this framework has to define the surface of points
        /// (S) the points of the matrix are surfacic elements,
        /// if this framework has to define the line of points (L),
        /// the points of the matrix are lineic elements.
        /// Pnts are assigned the density Density.
        /// </summary>
        public PGProps(TColgp.Array2OfPnt Pnts, TColStd.Array2OfReal Density) : base (System.IntPtr.Zero) {
            try {
                handle = GProp_PGProps_Create_6(Pnts, Density);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Computes the gravity center of the set of points of the sequence Pnts.
        /// If this framework has to define the volume of point (V),
        /// the points of the sequence are the volumic elements,
        /// if this framework has to define the surface of point (S),
        /// the points of the sequence are surfacic elements,
        /// if this framework has to define the line of the point (L),
        /// the points of the sequence are the lineic elements.
        /// The sequence contains a point of the sequence Pnts already
        /// introduced in the set P.
        /// </summary>
        public static gp.Pnt Barycentre(TColgp.Array1OfPnt Pnts) {
            try {
                gp.Pnt returnValue = GProp_PGProps_Barycentre_7(Pnts);
                return returnValue;
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Computes the gravity center of the set of points of the matrix.
        /// If this framework has to define the volume of point (V),
        /// the points of the matrix are the volumic elements,
        /// if this framework has to define the surface of point (S),
        /// the points of the matrix are surfacic elements,
        /// if this framework has to define the line of the point (L),
        /// the points of the matrix are the lineic elements.
        /// The matrix contains a point of the matrix Pnts already
        /// introduced in the set P.
        /// </summary>
        public static gp.Pnt Barycentre(TColgp.Array2OfPnt Pnts) {
            try {
                gp.Pnt returnValue = GProp_PGProps_Barycentre_8(Pnts);
                return returnValue;
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Computes the gravity center G
        /// of the set of points located in the sequence Pnts
        /// with a density given by the sequence Density. The mass
        /// hereby obtained is named Mass.
        /// If this framework has to define the volume (V), the points of
        /// the sequence are the volumic elements,
        /// if this framework has to define the surface (S), the points of
        /// the sequence are the surfacic elements,
        /// if this framework has to define
        /// the  line (L), the points of the sequence are the lineic
        /// elements.
        /// The sequence contains a point of the sequence Pnts already
        /// introduced in the set.
        /// </summary>
        public static void Barycentre(TColgp.Array1OfPnt Pnts, TColStd.Array1OfReal Density, out double Mass, out gp.Pnt G) {
            try {
                GProp_PGProps_Barycentre_9(Pnts, Density, out Mass, out G);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Computes the gravity center G of the set of
        /// points located in the matrix Pnts with a
        /// density given by the sequence Density. The
        /// mass hereby obtained is named Mass.
        /// If this framework has to define the volume (V), the points of
        /// the matrix are the volumic elements,
        /// if this framework has to define the surface (S), the points of
        /// the matrix are the surfacic elements,
        /// if this framework has to define the line (L),
        /// the points of the matrix are the lineic elements.
        /// The matrix contains a point of the matrix Pnts already
        /// introduced in the set.
        /// </summary>
        public static void Barycentre(TColgp.Array2OfPnt Pnts, TColStd.Array2OfReal Density, out double Mass, out gp.Pnt G) {
            try {
                GProp_PGProps_Barycentre_10(Pnts, Density, out Mass, out G);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }  //*** end of class PGProps ***//
}
