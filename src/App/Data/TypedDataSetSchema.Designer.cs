#pragma warning disable 1591

namespace App.Data {
    
    
    internal class TypedDataSetSchema {
        
        public global::System.Data.DataTable PrimaryTable;
        
        public global::System.Data.DataTable SecondaryTable;
        
        public global::System.Data.DataTable TertiaryTable;
        
        public global::System.Data.DataSet Database;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public TypedDataSetSchema() {
            Database = new global::System.Data.DataSet(LocalizedStrings.Get(488));
            PrimaryTable = new global::System.Data.DataTable(LocalizedStrings.Get(503));
            SecondaryTable = new global::System.Data.DataTable(LocalizedStrings.Get(522));
            TertiaryTable = new global::System.Data.DataTable(LocalizedStrings.Get(539));
            
            PrimaryTable.Columns.Add(LocalizedStrings.Get(560), global::System.Type.GetType(LocalizedStrings.Get(575)));
            PrimaryTable.Columns.Add(LocalizedStrings.Get(600), global::System.Type.GetType(LocalizedStrings.Get(575)));
            PrimaryTable.Columns.Add(LocalizedStrings.Get(611), global::System.Type.GetType(LocalizedStrings.Get(628)));
            PrimaryTable.Columns.Add(LocalizedStrings.Get(655), global::System.Type.GetType(LocalizedStrings.Get(664)));
            PrimaryTable.Columns.Add(LocalizedStrings.Get(691), global::System.Type.GetType(LocalizedStrings.Get(628)));
            PrimaryTable.Columns.Add(LocalizedStrings.Get(730), global::System.Type.GetType(LocalizedStrings.Get(628)));
            PrimaryTable.Columns.Add(LocalizedStrings.Get(769), global::System.Type.GetType(LocalizedStrings.Get(628)));
            PrimaryTable.Columns.Add(LocalizedStrings.Get(800), global::System.Type.GetType(LocalizedStrings.Get(664)));
            PrimaryTable.Columns.Add(LocalizedStrings.Get(809), global::System.Type.GetType(LocalizedStrings.Get(628)));
            PrimaryTable.Columns.Add(LocalizedStrings.Get(826), global::System.Type.GetType(LocalizedStrings.Get(628)));
            PrimaryTable.Columns.Add(LocalizedStrings.Get(845), global::System.Type.GetType(LocalizedStrings.Get(628)));
            PrimaryTable.Columns.Add(LocalizedStrings.Get(862), global::System.Type.GetType(LocalizedStrings.Get(628)));
            PrimaryTable.Columns.Add(LocalizedStrings.Get(883), global::System.Type.GetType(LocalizedStrings.Get(628)));
            PrimaryTable.Columns.Add(LocalizedStrings.Get(890), global::System.Type.GetType(LocalizedStrings.Get(628)));
            PrimaryTable.Columns.Add(LocalizedStrings.Get(911), global::System.Type.GetType(LocalizedStrings.Get(664)));
            Database.Tables.Add(PrimaryTable);
            
            SecondaryTable.Columns.Add(LocalizedStrings.Get(938), global::System.Type.GetType(LocalizedStrings.Get(575)));
            SecondaryTable.Columns.Add(LocalizedStrings.Get(560), global::System.Type.GetType(LocalizedStrings.Get(575)));
            SecondaryTable.Columns.Add(LocalizedStrings.Get(951), global::System.Type.GetType(LocalizedStrings.Get(575)));
            SecondaryTable.Columns.Add(LocalizedStrings.Get(960), global::System.Type.GetType(LocalizedStrings.Get(628)));
            SecondaryTable.Columns.Add(LocalizedStrings.Get(989), global::System.Type.GetType(LocalizedStrings.Get(628)));
            SecondaryTable.Columns.Add(LocalizedStrings.Get(998), global::System.Type.GetType(LocalizedStrings.Get(628)));
            SecondaryTable.Columns.Add(LocalizedStrings.Get(1029), global::System.Type.GetType(LocalizedStrings.Get(628)));
            SecondaryTable.Columns.Add(LocalizedStrings.Get(1034), global::System.Type.GetType(LocalizedStrings.Get(628)));
            SecondaryTable.Columns.Add(LocalizedStrings.Get(1039), global::System.Type.GetType(LocalizedStrings.Get(628)));
            SecondaryTable.Columns.Add(LocalizedStrings.Get(1044), global::System.Type.GetType(LocalizedStrings.Get(628)));
            SecondaryTable.Columns.Add(LocalizedStrings.Get(1049), global::System.Type.GetType(LocalizedStrings.Get(628)));
            SecondaryTable.Columns.Add(LocalizedStrings.Get(1054), global::System.Type.GetType(LocalizedStrings.Get(628)));
            SecondaryTable.Columns.Add(LocalizedStrings.Get(1059), global::System.Type.GetType(LocalizedStrings.Get(628)));
            SecondaryTable.Columns.Add(LocalizedStrings.Get(1064), global::System.Type.GetType(LocalizedStrings.Get(628)));
            SecondaryTable.Columns.Add(LocalizedStrings.Get(1069), global::System.Type.GetType(LocalizedStrings.Get(628)));
            SecondaryTable.Columns.Add(LocalizedStrings.Get(1074), global::System.Type.GetType(LocalizedStrings.Get(628)));
            SecondaryTable.Columns.Add(LocalizedStrings.Get(1081), global::System.Type.GetType(LocalizedStrings.Get(628)));
            SecondaryTable.Columns.Add(LocalizedStrings.Get(1088), global::System.Type.GetType(LocalizedStrings.Get(628)));
            SecondaryTable.Columns.Add(LocalizedStrings.Get(1095), global::System.Type.GetType(LocalizedStrings.Get(628)));
            SecondaryTable.Columns.Add(LocalizedStrings.Get(1102), global::System.Type.GetType(LocalizedStrings.Get(628)));
            SecondaryTable.Columns.Add(LocalizedStrings.Get(1109), global::System.Type.GetType(LocalizedStrings.Get(1128)));
            Database.Tables.Add(SecondaryTable);
            
            TertiaryTable.Columns.Add(LocalizedStrings.Get(1157), global::System.Type.GetType(LocalizedStrings.Get(628)));
            Database.Tables.Add(TertiaryTable);
        }
    }
}

#pragma warning restore 1591
