// Mono has no OLE DB: SNGPC.COMP's gateway hands out SqlClient readers and adapters under the
// names that the pages give them.
global using OleDbDataReader = System.Data.SqlClient.SqlDataReader;
global using OleDbDataAdapter = System.Data.SqlClient.SqlDataAdapter;
