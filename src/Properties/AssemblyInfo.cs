using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// 組件的一般資訊是由下列的屬性集控制。
// 變更這些屬性的值即可修改組件的相關資訊。
[assembly: AssemblyTitle("訂單確認單開立_Mini_AJAX(w2)")]
[assembly: AssemblyDescription("")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany("PRISALIO")]
[assembly: AssemblyCopyright("Copyright ? USER_NAME 20230404")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]

//將 ComVisible 設定為 false 會使得此組件中的類型
//對 COM 元件而言為不可見。如果您需要從 COM 存取此組件中的類型，
//請在該類型上將 ComVisible 屬性設定為 true。
[assembly: ComVisible(false)]

// 下列 GUID 為專案公開的 typelib ID
[assembly: Guid("59eeb9b6-512a-4c90-b5c9-b04889b3af8d")]

// 組件的版本資訊由下列四個值組成:
//
//      主要版本
//      次要版本 
//      組建編號
//      修訂編號
//
[assembly: AssemblyVersion("1.0.0.42535")]
[assembly: AssemblyFileVersion("1.0.0.0")]
