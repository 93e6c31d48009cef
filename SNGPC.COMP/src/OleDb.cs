// Mono has no OLE DB: the SNGPC gateways reach SQL Server through SqlClient under the names that
// the code gives them.
global using OleDbConnection = System.Data.SqlClient.SqlConnection;
global using OleDbCommand = System.Data.SqlClient.SqlCommand;
global using OleDbDataReader = System.Data.SqlClient.SqlDataReader;
global using OleDbDataAdapter = System.Data.SqlClient.SqlDataAdapter;
