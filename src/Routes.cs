/*
 * Turns JSON requests arriving over a WebSocket into SQL against a MySQL database and sends each
 * result back as JSON. socketClace accepts connections and parses each message into a JArray. It
 * then gives the array to a fresh Routes instance and awaits RequestClient. RequestClient opens a
 * database context, and querysDB builds and runs one parameterized command chosen by the request's
 * type. querysDB then reshapes the returned table: checking login passwords, inlining images into
 * stored HTML and adding demo-expiry notices. The result is stored in the shared obj field, which
 * RequestClient serializes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Fleck;
using Newtonsoft.Json;
using System.Reflection.Metadata;
using Newtonsoft.Json.Linq;
using System.Data;
using BCrypt.Net;
using Microsoft.Win32;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.Design;
using System.Reflection.Metadata.Ecma335;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.DependencyInjection;

namespace laboratorieService
{
	public class Routes
	{
		/// <summary>
		/// The parsed request; only element 0 is read, through the keys ruta, type, data,
		/// parameters, cols, limite, joins and condicion.
		/// </summary>
		public JArray jsonMessage;
		dataBaseClase _db;

		/// <summary>
		/// Holds the reply as an array of one {info, ruta} object; RequestClient seeds it with an
		/// error and querysDB overwrites it on success.
		/// </summary>
		dynamic obj;

		/// <summary>
		/// Every request builds a new dataBaseClase from these options in RequestClient.
		/// </summary>
		DbContextOptionsBuilder<dataBaseClase> optionsBuilder = new DbContextOptionsBuilder<dataBaseClase>().UseMySql("server=localhost;port=3306;database=labsystem;uid=root;pwd=YOUR_PASSWORD;", new MySqlServerVersion(new Version(8, 0, 33)));

		public async Task<string> RequestClient()
		{
			// Default reply, kept if querysDB returns without setting obj.
			obj = new[] { new { info = string.Empty, ruta = "LABORATORIES SYSTEM - ERROR" } };

			try
			{
				// Reading ruta first means a request without element 0 or without ruta throws here
				// and gets the error reply instead of reaching the database.
				string path = jsonMessage[0]["ruta"].ToString();
				// The context is disposed when querysDB finishes, so the reply has to be built
				// inside querysDB, not after it.
				using (_db = new dataBaseClase(optionsBuilder.Options))
					await querysDB();
			}
			catch (Exception err)
			{
				// Any exception from parsing, SQL or image handling ends up here with its message
				// as info and the fixed error route.
				obj = new[] { new { info = err.Message, ruta = "LABORATORIES SYSTEM - ERROR" } };
			}

			return JsonConvert.SerializeObject(obj);
		}

		// A name from the request stays a name in the SQL: each part of a column such as m.menu_parent is quoted
		static string Column(string name) => "`" + name.Replace("`", "``").Replace(".", "`.`") + "`";
		/// <summary>
		/// Builds a backtick-quoted placeholder, doubling inner backticks. For example, a`b gives
		/// @`a``b`.
		/// </summary>
		static string Param(string name) => "@`" + name.Replace("`", "``") + "`";

		private async Task querysDB()
		{
			// The command runs on the context's own connection, opened here and released when
			// querysDB ends.
			using var connection = _db.Database.GetDbConnection();
			await connection.OpenAsync();
			using var command = connection.CreateCommand(); {

				JArray parameters = JArray.Parse(jsonMessage[0]["parameters"].ToString());
				List<string> cols = JsonConvert.DeserializeObject<List<string>>(jsonMessage[0]["cols"].ToString());
				string params_items = "";
				string cols_items = cols.Count == 0 && jsonMessage[0]["type"].ToString() == "select" ? "*," : "";
				// limite is appended as-is at the end of a select and is used as the whole ALTER
				// clause for alterIncrement.
				string limit = jsonMessage[0]["limite"].ToString();
				// joins is optional and is placed between the table and the WHERE clause
				// unchanged.
				string joins = jsonMessage[0]["joins"] == null ? "" : jsonMessage[0]["joins"].ToString();

				string type = jsonMessage[0]["type"].ToString();

				switch (type)
				{
					case "select":
						foreach (JObject obj in parameters)
						{
							foreach (JProperty prop in obj.Properties())
							{
								var propName = prop.Name;
								// concat params with and

								if (propName != "usr_psw")
								{
									// Each filter is prefixed with " and ". For example,
									// {"usr_login":"u1","usr_psw":"x"} yields " and `usr_login` =
									// @`usr_login`", and the Substring(5) below cuts the
									// five-character " and " to give "WHERE `usr_login` =
									// @`usr_login`". usr_psw is left out because it is checked
									// against the hash after reading.
									params_items += " and " + Column(propName) + " = " + Param(propName);
								}
							}
						}
						foreach (string col in cols)
						{
							// Requested columns are added as given, without Column quoting.
							cols_items += col + ",";
						}
						// CHECK PASSWORD IN LOGINAPP needs the stored hash, whatever cols asks for
						if (jsonMessage[0]["ruta"].ToString() == "loginapp" && jsonMessage[0]["parameters"].ToString().Contains("usr_psw") && cols.Count > 0 && !cols.Contains("usr_psw")) { cols_items += "usr_psw,"; }
						// remove and
						params_items = params_items != "" ? "WHERE " + params_items.Substring(5) : "";
						// Removes the trailing comma left by the loops.
						cols_items = cols_items.TrimEnd(',');

						// Table name, joins and limit come from the request as text; only filter
						// values travel as parameters.
						command.CommandText = $"SELECT {cols_items} FROM {jsonMessage[0]["data"].ToString()} {joins} {params_items} {limit}";

						// Adds one parameter per filter property built above, again skipping
						// usr_psw, so the names match the placeholders.
						foreach (JObject obj in parameters)
						{
							foreach (JProperty prop in obj.Properties())
							{
								var propName = prop.Name;
								string propValue = prop.Value?.ToString();

								if (propName != "usr_psw")
								{
									// add params for select command
									var commandParam = command.CreateParameter();
									commandParam.ParameterName = "@" + propName;
									commandParam.Value = propValue;
									command.Parameters.Add(commandParam);
								}
							}
						}

						break;

					case "insert":
						foreach (JObject obj in parameters)
						{
							foreach (JProperty prop in obj.Properties())
							{
								var propName = prop.Name;
								// concat params with and
								params_items += Param(propName) + ",";
								// Each property of each object becomes one column plus its
								// placeholder, so a single object is the intended shape here.
								cols_items += Column(propName) + ",";
							}
						}
						params_items = params_items.TrimEnd(',');
						cols_items = cols_items.TrimEnd(',');

						// The trailing SELECT returns the generated key as column id, and that is
						// the result set the reader loads.
						command.CommandText = $"insert into {jsonMessage[0]["data"].ToString()} ({cols_items})values({params_items});select LAST_INSERT_ID() id;";

						foreach (JObject obj in parameters)
						{
							foreach (JProperty prop in obj.Properties())
							{
								var propName = prop.Name;
								object propValue = prop.Value?.ToString();

								// Passwords are stored as BCrypt hashes, never as the plain text
								// sent.
								if (propName == "usr_psw") { propValue = BCrypt.Net.BCrypt.HashPassword(propValue.ToString()); }

								// Fields ending in logo or pic have a PNG or JPEG data-URI prefix
								// stripped and are decoded to bytes. Invalid base64 throws and
								// becomes the error reply.
								if (propName.EndsWith("logo") || propName.EndsWith("pic")) // Logo or Pic
								{
									propValue = propValue.ToString().Replace("data:image/png;base64,", "").Replace("data:image/jpeg;base64,", "");
									propValue = Convert.FromBase64String(propValue.ToString());
								}

								var commandParam = command.CreateParameter();
								commandParam.ParameterName = "@" + propName;
								commandParam.Value = propValue;
								command.Parameters.Add(commandParam);
							}
						}
						break;

					case "insertquery":
						foreach (JObject obj in parameters)
						{
							// Column names come from the first object only, so every later object
							// must list the same properties in the same order.
							if (parameters.IndexOf(obj) == 0)
							{
								foreach (JProperty prop in obj.Properties())
								{
									var propName = prop.Name;
									cols_items += Column(propName) + ",";
								}
							}
						}

						// one parameterized row per object
						for (int i = 0; i < parameters.Count; i++)
						{
							List<string> row_items = new List<string>();
							foreach (JProperty prop in ((JObject)parameters[i]).Properties())
							{
								var commandParam = command.CreateParameter();
								// Placeholders are numbered by row and position. For example, two
								// objects with two properties each give
								// (@p0_0,@p0_1),(@p1_0,@p1_1).
								commandParam.ParameterName = "@p" + i + "_" + row_items.Count;
								// Raw JSON values are passed through, with null and non-scalar
								// values sent as DBNull. Unlike insert, there is no hashing or
								// image decoding.
								commandParam.Value = (prop.Value as JValue)?.Value ?? DBNull.Value;
								command.Parameters.Add(commandParam);
								row_items.Add(commandParam.ParameterName);
							}
							params_items += (params_items == "" ? "" : ",") + "(" + string.Join(",", row_items) + ")";
						}

						cols_items = cols_items.TrimEnd(',');

						command.CommandText = $"insert into {jsonMessage[0]["data"].ToString()} ({cols_items})values{params_items};select LAST_INSERT_ID() id;";

						break;

					case "update":

						// condicion is optional. Without it, params_items stays empty, so both the
						// UPDATE and the follow-up SELECT have no WHERE and cover every row.
						JArray conditions = jsonMessage[0]["condicion"] != null
						? JArray.Parse(jsonMessage[0]["condicion"].ToString()) : new JArray();

						foreach (JObject obj in parameters)
						{
							foreach (JProperty prop in obj.Properties())
							{
								var propName = prop.Name;
								// concat params with and
								cols_items += Column(propName) + " = " + Param(propName) + ",";
							}
						}

						foreach (JObject obj in conditions)
						{
							foreach (JProperty prop in obj.Properties())
							{
								var propName = prop.Name;
								// concat params with and
								params_items += " and " + Column(propName) + " = " + Param(propName);
							}
						}

						// remove and
						params_items = params_items != "" ? "WHERE " + params_items.Substring(5) : "";
						cols_items = cols_items.TrimEnd(',');

						// The second statement re-reads the rows matching the same WHERE, so the
						// reply holds the updated rows.
						command.CommandText = $"update {jsonMessage[0]["data"].ToString()} set {cols_items} {params_items};select * from {jsonMessage[0]["data"].ToString()} {params_items};";

						foreach (JObject obj in parameters)
						{
							foreach (JProperty prop in obj.Properties())
							{
								var propName = prop.Name;
								object propValue = prop.Value?.ToString();

								// Same password hashing and image decoding as insert, so updated
								// fields are stored in the same form.
								if (propName == "usr_psw") { propValue = BCrypt.Net.BCrypt.HashPassword(propValue.ToString()); }

								if (propName.EndsWith("logo") || propName.EndsWith("pic")) // Logo or Pic
								{
									propValue = propValue.ToString().Replace("data:image/png;base64,", "").Replace("data:image/jpeg;base64,", "");
									propValue = Convert.FromBase64String(propValue.ToString());
								}

								var commandParam = command.CreateParameter();
								commandParam.ParameterName = "@" + propName;
								commandParam.Value = propValue;
								command.Parameters.Add(commandParam);
							}
						}

						foreach (JObject obj in conditions)
						{
							foreach (JProperty prop in obj.Properties())
							{
								var propName = prop.Name;
								object propValue = prop.Value?.ToString();

								var commandParam = command.CreateParameter();
								// Conditions share the parameter namespace with the SET values, so
								// their names have to differ from the parameter names.
								commandParam.ParameterName = "@" + propName;
								commandParam.Value = propValue;
								command.Parameters.Add(commandParam);
							}
						}
						break;

					case "delete":
						foreach (JObject obj in parameters)
						{
							foreach (JProperty prop in obj.Properties())
							{
								var propName = prop.Name;
								string propValue = prop.Value?.ToString();

								params_items += $" and {Column(propName)} = {Param(propName)}";

								var commandParam = command.CreateParameter();
								commandParam.ParameterName = "@" + propName;
								// A null value is sent as an empty string rather than NULL.
								commandParam.Value = propValue ?? "";
								command.Parameters.Add(commandParam);
							}
						}
						// remove and
						params_items = "WHERE " + params_items.Substring(5) + ";";


						// The trailing SELECT gives the reader a one-row result to load, since
						// DELETE itself returns no rows.
						command.CommandText = $"delete from {jsonMessage[0]["data"].ToString()} {params_items}select 'BORRADO' info;";

						break;
					case "alterIncrement":

						// For this type, limite holds the ALTER TABLE clause.
						command.CommandText = $"alter table {jsonMessage[0]["data"].ToString()} {limit};select 'auto_incremento' info;";
						break;
					default:
						break;
				}

				using (var reader = await command.ExecuteReaderAsync())
				{
					DataTable dt = new DataTable();


					// Load reads the result set into a table whose columns come from the query,
					// which is the shape later serialized.
					dt.Load(reader);

					// After saving a view, the first returned row's view_content is blanked before
					// replying. An update matching no rows throws here.
					if (jsonMessage[0]["type"].ToString() == "update" && jsonMessage[0]["ruta"].ToString() == "save_views") { dt.Rows[0]["view_content"] = ""; }

					// Password checking applies only to the loginapp route when usr_psw was sent
					// and the select returned the stored hash.
					bool isloginApp = dt.Rows.Count > 0 && dt.Columns.Contains("usr_psw") && jsonMessage[0]["ruta"].ToString() == "loginapp" && jsonMessage[0]["parameters"].ToString().Contains("usr_psw");
					// CHECK PASSWORD IN LOGINAPP
					if (isloginApp) {
						// dt2 receives a copy of the first row whose stored hash verifies. If none
						// verifies, it stays with no columns and no rows and serializes as [].
						DataTable dt2 = new DataTable();
						foreach (JObject obj in parameters)
						{
							foreach (JProperty prop in obj.Properties())
							{
								var propName = prop.Name;
								string propValue = prop.Value?.ToString();

								if (propName == "usr_psw") {
									foreach (DataRow row in dt.Rows)
									{
										if (BCrypt.Net.BCrypt.Verify(propValue, row["usr_psw"].ToString()))
										{
											foreach (DataColumn col in dt.Columns)
											{
												dt2.Columns.Add(col.ColumnName, col.DataType);
											}
											dt2.Rows.Add();
											foreach (DataColumn col in dt.Columns)
											{
												dt2.Rows[0][col.ColumnName] = row[col.ColumnName];
											}
											// The hash column is dropped so the stored hash is
											// never sent back.
											dt2.Columns.Remove("usr_psw");
											break;
										}
									}
								}
							}
						}
						dt = dt2;
					}
					//-------------------
					if (dt.Columns.Contains("view_content")) {
						// Any failure here, such as a missing image file or an empty table, is
						// swallowed, and replacements already made stay in place.
						try
						{
						//READING IMAGES
							dt.Rows[0]["view_content"] = dt.Rows[0]["view_content"].ToString().Replace("'", "\"");
							if (dt.Rows[0]["view_content"].ToString().Contains("id=\"login_logo\""))
							{
								GetImagesBty(dt, "view_content", "assets/images/sog.png", "id=\"login_logo\"", "id=\"login_logo\" src=\"data:image/png;base64,{imgProfile}\" style=\"height:100px;\"");
								GetImagesBty(dt, "view_content", "assets/images/imagen1.jpg", "id=\"login_portada\"", "id=\"login_portada\" src=\"data:image/png;base64,{imgProfile}\"");
							}
							if (dt.Rows[0]["view_content"].ToString().Contains("id=\"emp_pic1\""))
							{
								GetImagesBty(dt, "view_content", "assets/images/profile.png", "id=\"emp_pic1\"", "id=\"emp_pic1\" src=\"data:image/png;base64,{imgProfile}\" style=\"height:100px;\"");
								GetImagesBty(dt, "view_content", "assets/images/huella_reg.png", "class=\"m-2 huella-reg d-none\"", "class=\"m-2 huella-reg d-none\" src=\"data:image/png;base64,{imgProfile}\" style=\"height:100px;\"");
								GetImagesBty(dt, "view_content", "assets/images/huella_reg_t.png", "class=\"m-2 huella-reg-t\"", "class=\"m-2 huella-reg-t\" src=\"data:image/png;base64,{imgProfile}\" style=\"height:100px;\"");
							}
							if (dt.Rows[0]["view_content"].ToString().Contains("id=\"usr_pic1\""))
							{
								GetImagesBty(dt, "view_content", "assets/images/profile.png", "id=\"usr_pic1\"", "id=\"usr_pic1\" src=\"data:image/png;base64,{imgProfile}\" style=\"height:100px;\"");
							}
							if (dt.Rows[0]["view_content"].ToString().Contains("id=\"cnt_logo1\""))
							{
								GetImagesBty(dt, "view_content", "assets/images/business.png", "id=\"cnt_logo1\"", "id=\"cnt_logo1\" src=\"data:image/png;base64,{imgProfile}\" style=\"height:100px;\"");
								GetImagesBty(dt, "view_content", "assets/images/business.png", "id=\"subclient_logo1\"", "id=\"subclient_logo1\" src=\"data:image/png;base64,{imgProfile}\" style=\"height:100px;\"");
							}
							if (dt.Rows[0]["view_content"].ToString().Contains("id=\"prov_logo1\""))
							{
								GetImagesBty(dt, "view_content", "assets/images/business.png", "id=\"prov_logo1\"", "id=\"prov_logo1\" src=\"data:image/png;base64,{imgProfile}\" style=\"height:100px;\"");
							}
							if (dt.Rows[0]["view_content"].ToString().Contains("id=\"company_logo1\""))
							{
								GetImagesBty(dt, "view_content", "assets/images/business.png", "id=\"company_logo1\"", "id=\"company_logo1\" src=\"data:image/png;base64,{imgProfile}\" style=\"height:100px;\"");
								GetImagesBty(dt, "view_content", "assets/images/business.png", "id=\"sede_logo1\"", "id=\"sede_logo1\" src=\"data:image/png;base64,{imgProfile}\" style=\"height:100px;\"");
							}
						}
						catch { }
					}
					//---------
					if (dt.Columns.Contains("content_view")) {
						try
						{
							//READING IMAGES
							dt.Rows[0]["content_view"] = dt.Rows[0]["content_view"].ToString().Replace("'", "\"");
							if (dt.Rows[0]["content_view"].ToString().Contains("id=\"login_logo\""))
							{
								GetImagesBty(dt, "content_view", "assets/images/sog.png", "id=\"login_logo\"", "id=\"login_logo\" src=\"data:image/png;base64,{imgProfile}\" style=\"height:100px;\"");
								GetImagesBty(dt, "content_view", "assets/images/imagen1.jpg", "id=\"login_portada\"", "id=\"login_portada\" src=\"data:image/png;base64,{imgProfile}\"");
							}
							if (dt.Rows[0]["content_view"].ToString().Contains("id=\"emp_pic1\""))
							{
								GetImagesBty(dt, "content_view", "assets/images/profile.png", "id=\"emp_pic1\"", "id=\"emp_pic1\" src=\"data:image/png;base64,{imgProfile}\" style=\"height:100px;\"");
								GetImagesBty(dt, "content_view", "assets/images/huella_reg.png", "class=\"m-2 huella-reg d-none\"", "class=\"m-2 huella-reg d-none\" src=\"data:image/png;base64,{imgProfile}\" style=\"height:100px;\"");
								GetImagesBty(dt, "content_view", "assets/images/huella_reg_t.png", "class=\"m-2 huella-reg-t\"", "class=\"m-2 huella-reg-t\" src=\"data:image/png;base64,{imgProfile}\" style=\"height:100px;\"");
							}
							if (dt.Rows[0]["content_view"].ToString().Contains("id=\"usr_pic1\""))
							{
								GetImagesBty(dt, "content_view", "assets/images/profile.png", "id=\"usr_pic1\"", "id=\"usr_pic1\" src=\"data:image/png;base64,{imgProfile}\" style=\"height:100px;\"");
							}
							if (dt.Rows[0]["content_view"].ToString().Contains("id=\"cnt_logo1\""))
							{
								GetImagesBty(dt, "content_view", "assets/images/business.png", "id=\"cnt_logo1\"", "id=\"cnt_logo1\" src=\"data:image/png;base64,{imgProfile}\" style=\"height:100px;\"");
								GetImagesBty(dt, "content_view", "assets/images/business.png", "id=\"subclient_logo1\"", "id=\"subclient_logo1\" src=\"data:image/png;base64,{imgProfile}\" style=\"height:100px;\"");
							}
							if (dt.Rows[0]["content_view"].ToString().Contains("id=\"prov_logo1\""))
							{
								GetImagesBty(dt, "content_view", "assets/images/business.png", "id=\"prov_logo1\"", "id=\"prov_logo1\" src=\"data:image/png;base64,{imgProfile}\" style=\"height:100px;\"");
							}
							if (dt.Rows[0]["content_view"].ToString().Contains("id=\"company_logo1\""))
							{
								GetImagesBty(dt, "content_view", "assets/images/business.png", "id=\"company_logo1\"", "id=\"company_logo1\" src=\"data:image/png;base64,{imgProfile}\" style=\"height:100px;\"");
								GetImagesBty(dt, "content_view", "assets/images/business.png", "id=\"sede_logo1\"", "id=\"sede_logo1\" src=\"data:image/png;base64,{imgProfile}\" style=\"height:100px;\"");
							}
						}
						catch { }
					}

						//DEMO
						RegistryKey Claves = Registry.CurrentUser;
						// Opens Software, WebSocket and cUserFecha under the current user in turn.
						// All four keys are closed at the end of this block.
						RegistryKey Sofware = estatusClase.WebSocketRegistry(Claves, "Software");
						RegistryKey Web = estatusClase.WebSocketRegistry(Sofware, "WebSocket");
						RegistryKey File = estatusClase.WebSocketRegistry(Web, "cUserFecha");
						DateTime dateServer = DateTime.Parse(Web.GetValue("cUserFecha").ToString());
						// The demo runs for 15 days from the stored cUserFecha value.
						DateTime expiredDemo = dateServer.AddDays(Convert.ToDouble(15));
						if (Web.GetValue("cUserFecha") != null)
						{
							// If the stored value lies 20 days back, the expiry was 5 days ago,
							// the difference is negative, and view_content is replaced by the
							// ended notice. If it lies 10 days back, the notice is appended only
							// on the login route.
							if (expiredDemo.Ticks - DateTime.Now.Ticks <= 0)
							{
								if (dt.Columns.Contains("view_content")) { dt.Rows[0]["view_content"] = $"<div class=\"alert alert-danger\">DEMO FINALIZO: {expiredDemo.Date}</div>"; }
							}
							else
							{
								if (dt.Columns.Contains("view_content") && jsonMessage[0]["ruta"].ToString() == "login")
								{
									dt.Rows[0]["view_content"] = $"{dt.Rows[0]["view_content"].ToString()}<div class=\"alert alert-warning mt-3\">DEMO FINALIZA: {expiredDemo.Date}</div>";
								}
							}
						}
						File.Close();
						Web.Close();
						Sofware.Close();
						Claves.Close();
					//
					string json = JsonConvert.SerializeObject(dt);

					// info carries the table as an already serialized JSON string, so the client
					// decodes twice: once for the reply array and once for info.
					obj = new[] { new { info = json, ruta = jsonMessage[0]["ruta"].ToString() } };
				}
			}
		}

		/// <summary>
		/// Replaces txReplace in row 0 of column coldt with txNew, after putting the image's base64
		/// text into its {imgProfile} slot.
		/// </summary>
		void GetImagesBty(DataTable dt, string coldt, string pathImg, string txReplace, string txNew)
		{
			string project = System.Reflection.Assembly.GetExecutingAssembly().GetName().Name;
			// Finds the image next to the running assembly. For example, a Location of
			// .../bin/app.dll with assembly name app gives .../bin/assets/images/profile.png.
			string imagePath = System.Reflection.Assembly.GetExecutingAssembly().Location.Replace(project + ".dll", pathImg);
			byte[] imageBytes = File.ReadAllBytes(imagePath);
			string base64String = Convert.ToBase64String(imageBytes);
			// String.Replace changes every occurrence of the marker in the cell.
			dt.Rows[0][coldt] = dt.Rows[0][coldt].ToString().Replace(txReplace, txNew.Replace("{imgProfile}", base64String));
		}
	}

	class socketClace
	{
		bool _state = false;
		/// <summary>
		/// Listens on port 8159 on all interfaces.
		/// </summary>
		WebSocketServer _server = new WebSocketServer("ws://0.0.0.0:8159");

		/// <summary>
		/// Each entry maps "socket" to one open connection. The list is locked because Fleck raises
		/// open and close events from its own threads.
		/// </summary>
		List<Dictionary<string, object>> _connections = new List<Dictionary<string, object>>();

		public socketClace()
		{

			// Fleck calls this setup callback for each accepted connection, wiring that
			// connection's handlers.
			_server.Start(_socket =>
			{
				_socket.OnOpen = () =>
				{
					lock (_connections) { _connections.Add(new Dictionary<string, object>() { { "socket", _socket } }); }
				};

				_socket.OnClose = () =>
				{
					lock (_connections)
					{
						// Finds the entry by reference equality with this connection's socket
						// object.
						var remove = _connections.FirstOrDefault(items => items["socket"] == _socket);
						if (remove != null) { _connections.Remove(remove); }
					}
				};

				_socket.OnMessage = async message =>
				{
					string request;

					JArray jsonMessage;
					// A message that is not a JSON array is answered with the error shape and goes
					// no further.
					try { jsonMessage = JArray.Parse(message); }
					catch (JsonReaderException err)
					{
						_socket.Send(JsonConvert.SerializeObject(new[] { new { info = err.Message, ruta = "LABORATORIES SYSTEM - ERROR" } }));
						return;
					}

					// A new Routes per message keeps jsonMessage, obj and the database context
					// separate between concurrent requests.
					Routes route = new Routes
					{
						jsonMessage = jsonMessage
					};
					request = await route.RequestClient();

					_socket.Send(request);
				};

				// Because this runs inside the per-connection callback, _state turns true only
				// once a first client has connected.
				_state = true;
			});

		}

		/// <summary>
		/// Polls every 200 ms until _state is set or the token is cancelled. Cancelling during a
		/// delay makes Task.Delay throw instead of returning false.
		/// </summary>
		public async Task<bool> state(CancellationToken token = default(CancellationToken))
		{
			while (!_state && !token.IsCancellationRequested)
			{
				await Task.Delay(200, token);
			}

			return _state;
		}
	}
}
