/*
 * Maps Java class names in one Java package to managed types, so the runtime can pick a managed
 * peer type for a Java object from that package. RegisterPackages gives TypeManager the package
 * prefix and a lookup callback. The callback builds its table on first use and resolves names
 * through Lookup.
 */
using System;
using Android.Runtime;

namespace Java.Interop {

	class __TypeRegistrations {

		static string[] package_com_belvitia_api_mappings;

		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
					new string[]{"com/belvitia/api"},
					new System.Converter<string, System.Type>[]{lookup_com_belvitia_api_package}
			);
		}

		[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage ("Trimming", "IL2057", Justification="Our package registration is calling Type.GetType() with constant strings for known JNI type names from type references scanned from the platform.")]
		static System.Type Lookup (string[] mappings, string javaType)
		{
			string simpleReference = TypeManager.LookupTypeMapping (mappings, javaType);
			// When the table has no entry for the Java name, no managed type is returned.
			if (simpleReference == null) {
				return null;
			}
			return System.Type.GetType (simpleReference);
		}

		static System.Type lookup_com_belvitia_api_package (string klass)
		{
			if (package_com_belvitia_api_mappings == null) {
				// Each entry is a JNI class name and a managed type name joined by a colon. The
				// table is built once and then reused.
				package_com_belvitia_api_mappings = new string[]{
					"com/belvitia/api/BraintreeRequestCodes$Companion"
						+ ":" + "Com.Belvitia.Api.IBraintreeRequestCodes/Companion",
					"com/belvitia/api/Card"
						+ ":" + "Com.Belvitia.Api.CardPaymentMethod",
				};
			}
			return Lookup (package_com_belvitia_api_mappings, klass);
		}
	}
}
