namespace ITC81DB_ImageDll { public class Class1 { } }
namespace NORDEREL_ImageDll { public class Class1 { } }
