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
            Database = new global::System.Data.DataSet(Reports.StringTable.ReadString(488));
            PrimaryTable = new global::System.Data.DataTable(Reports.StringTable.ReadString(503));
            SecondaryTable = new global::System.Data.DataTable(Reports.StringTable.ReadString(522));
            TertiaryTable = new global::System.Data.DataTable(Reports.StringTable.ReadString(539));
            
            PrimaryTable.Columns.Add(Reports.StringTable.ReadString(560), global::System.Type.GetType(Reports.StringTable.ReadString(575)));
            PrimaryTable.Columns.Add(Reports.StringTable.ReadString(600), global::System.Type.GetType(Reports.StringTable.ReadString(575)));
            PrimaryTable.Columns.Add(Reports.StringTable.ReadString(611), global::System.Type.GetType(Reports.StringTable.ReadString(628)));
            PrimaryTable.Columns.Add(Reports.StringTable.ReadString(655), global::System.Type.GetType(Reports.StringTable.ReadString(664)));
            PrimaryTable.Columns.Add(Reports.StringTable.ReadString(691), global::System.Type.GetType(Reports.StringTable.ReadString(628)));
            PrimaryTable.Columns.Add(Reports.StringTable.ReadString(730), global::System.Type.GetType(Reports.StringTable.ReadString(628)));
            PrimaryTable.Columns.Add(Reports.StringTable.ReadString(769), global::System.Type.GetType(Reports.StringTable.ReadString(628)));
            PrimaryTable.Columns.Add(Reports.StringTable.ReadString(800), global::System.Type.GetType(Reports.StringTable.ReadString(664)));
            PrimaryTable.Columns.Add(Reports.StringTable.ReadString(809), global::System.Type.GetType(Reports.StringTable.ReadString(628)));
            PrimaryTable.Columns.Add(Reports.StringTable.ReadString(826), global::System.Type.GetType(Reports.StringTable.ReadString(628)));
            PrimaryTable.Columns.Add(Reports.StringTable.ReadString(845), global::System.Type.GetType(Reports.StringTable.ReadString(628)));
            PrimaryTable.Columns.Add(Reports.StringTable.ReadString(862), global::System.Type.GetType(Reports.StringTable.ReadString(628)));
            PrimaryTable.Columns.Add(Reports.StringTable.ReadString(883), global::System.Type.GetType(Reports.StringTable.ReadString(628)));
            PrimaryTable.Columns.Add(Reports.StringTable.ReadString(890), global::System.Type.GetType(Reports.StringTable.ReadString(628)));
            PrimaryTable.Columns.Add(Reports.StringTable.ReadString(911), global::System.Type.GetType(Reports.StringTable.ReadString(664)));
            Database.Tables.Add(PrimaryTable);
            
            SecondaryTable.Columns.Add(Reports.StringTable.ReadString(938), global::System.Type.GetType(Reports.StringTable.ReadString(575)));
            SecondaryTable.Columns.Add(Reports.StringTable.ReadString(560), global::System.Type.GetType(Reports.StringTable.ReadString(575)));
            SecondaryTable.Columns.Add(Reports.StringTable.ReadString(951), global::System.Type.GetType(Reports.StringTable.ReadString(575)));
            SecondaryTable.Columns.Add(Reports.StringTable.ReadString(960), global::System.Type.GetType(Reports.StringTable.ReadString(628)));
            SecondaryTable.Columns.Add(Reports.StringTable.ReadString(989), global::System.Type.GetType(Reports.StringTable.ReadString(628)));
            SecondaryTable.Columns.Add(Reports.StringTable.ReadString(998), global::System.Type.GetType(Reports.StringTable.ReadString(628)));
            SecondaryTable.Columns.Add(Reports.StringTable.ReadString(1029), global::System.Type.GetType(Reports.StringTable.ReadString(628)));
            SecondaryTable.Columns.Add(Reports.StringTable.ReadString(1034), global::System.Type.GetType(Reports.StringTable.ReadString(628)));
            SecondaryTable.Columns.Add(Reports.StringTable.ReadString(1039), global::System.Type.GetType(Reports.StringTable.ReadString(628)));
            SecondaryTable.Columns.Add(Reports.StringTable.ReadString(1044), global::System.Type.GetType(Reports.StringTable.ReadString(628)));
            SecondaryTable.Columns.Add(Reports.StringTable.ReadString(1049), global::System.Type.GetType(Reports.StringTable.ReadString(628)));
            SecondaryTable.Columns.Add(Reports.StringTable.ReadString(1054), global::System.Type.GetType(Reports.StringTable.ReadString(628)));
            SecondaryTable.Columns.Add(Reports.StringTable.ReadString(1059), global::System.Type.GetType(Reports.StringTable.ReadString(628)));
            SecondaryTable.Columns.Add(Reports.StringTable.ReadString(1064), global::System.Type.GetType(Reports.StringTable.ReadString(628)));
            SecondaryTable.Columns.Add(Reports.StringTable.ReadString(1069), global::System.Type.GetType(Reports.StringTable.ReadString(628)));
            SecondaryTable.Columns.Add(Reports.StringTable.ReadString(1074), global::System.Type.GetType(Reports.StringTable.ReadString(628)));
            SecondaryTable.Columns.Add(Reports.StringTable.ReadString(1081), global::System.Type.GetType(Reports.StringTable.ReadString(628)));
            SecondaryTable.Columns.Add(Reports.StringTable.ReadString(1088), global::System.Type.GetType(Reports.StringTable.ReadString(628)));
            SecondaryTable.Columns.Add(Reports.StringTable.ReadString(1095), global::System.Type.GetType(Reports.StringTable.ReadString(628)));
            SecondaryTable.Columns.Add(Reports.StringTable.ReadString(1102), global::System.Type.GetType(Reports.StringTable.ReadString(628)));
            SecondaryTable.Columns.Add(Reports.StringTable.ReadString(1109), global::System.Type.GetType(Reports.StringTable.ReadString(1128)));
            Database.Tables.Add(SecondaryTable);
            
            TertiaryTable.Columns.Add(Reports.StringTable.ReadString(1157), global::System.Type.GetType(Reports.StringTable.ReadString(628)));
            Database.Tables.Add(TertiaryTable);
        }
    }
}

#pragma warning restore 1591
