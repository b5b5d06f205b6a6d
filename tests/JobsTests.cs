/*
 * Drives the service only through ServiceFixture. Each request is a JSON array holding one object
 * whose ruta, type, data, parameters, cols and limite fields, plus joins or condicion where used,
 * choose the job. Rows checks that the answer echoes the ruta and parses its info string as rows;
 * Send gives the raw first object for the error cases. Unique gives each test its own names, so
 * rows left by earlier tests in the shared database never collide. The expiry test rewrites the
 * stored demo start and restores it in a finally block.
 */
using Newtonsoft.Json.Linq;
using Xunit;

namespace laboratorieService.Tests;

/// <summary>
/// Each job of the service through the running service, then the rules those jobs rest on. The
/// tests share one service and run one after another.
/// </summary>
public class JobsTests : IClassFixture<ServiceFixture>
{
    /// <summary>
    /// The ruta the service answers with in place of the request's when a request fails; the info
    /// field then carries the exception message.
    /// </summary>
    const string Error = "LABORATORIES SYSTEM - ERROR";

    readonly ServiceFixture _service;

    public JobsTests(ServiceFixture service)
    {
        _service = service;
    }

    /// <summary>
    /// The prefix plus the first 12 hex digits of a new Guid, for example "rol" followed by 12 hex
    /// characters, which keeps names apart across the tests of one run that share the database.
    /// </summary>
    static string Unique(string prefix) => prefix + Guid.NewGuid().ToString("N")[..12];

    /// <summary>
    /// Reads the expected image from assets/images under the test's base directory, so assertions
    /// compare against the same bytes the service should inline.
    /// </summary>
    static string Image(string name) =>
        Convert.ToBase64String(File.ReadAllBytes(Path.Combine(AppContext.BaseDirectory, "assets", "images", name)));

    static DateTime DemoStart() => DateTime.Parse(File.ReadAllText(ServiceFixture.DemoStartFile));

    /// <summary>
    /// The insert job answers the new row's id in the id field of its first row, which this helper
    /// returns.
    /// </summary>
    async Task<int> InsertRole(string name)
    {
        var rows = await _service.Rows($$"""
            [{"ruta":"roles","type":"insert","data":"lab_roles","cols":[],"limite":"",
              "parameters":[{"rol_name":"{{name}}","rol_short":"TST","rol_dt":"2026-12-01 08:00:00","rol_st":"1"}]}]
            """);
        return (int)rows[0]["id"]!;
    }

    /// <summary>
    /// picture is spliced raw after usr_st, so a caller passes a leading comma and its own JSON
    /// members; the empty default adds nothing.
    /// </summary>
    async Task InsertUser(string name, string password, string picture = "")
    {
        await _service.Rows($$"""
            [{"ruta":"usuarios","type":"insert","data":"lab_users","cols":["usr_id"],"limite":"",
              "parameters":[{"usr_name":"{{name}}","usr_psw":"{{password}}","usr_role_id":"1",
                             "usr_dt":"2026-12-01 08:00:00","usr_st":"1"{{picture}}}]}]
            """);
    }

    async Task<JArray> SelectUser(string name) => await _service.Rows($$"""
        [{"ruta":"usuarios","type":"select","data":"lab_users","parameters":[{"usr_name":"{{name}}"}],"cols":[],"limite":""}]
        """);

    /// <summary>
    /// Single fails the calling test unless exactly one view has that name.
    /// </summary>
    async Task<string> Screen(string ruta, string view) => (string)(await _service.Rows($$"""
        [{"ruta":"{{ruta}}","type":"select","data":"lab_views","parameters":[{"view_name":"{{view}}"}],"cols":["view_content"],"limite":""}]
        """)).Single()["view_content"]!;

    // Job 1
    [Fact]
    public async Task Start_CreatesTheDatabaseStoresTheDefaultsInListOrderAndRecordsTheDemoStart()
    {
        // Ordering by menu_id and expecting ids 1 to 24 checks the one-save-per-menu start; the
        // parent lookup indexes the list with menu_parent - 1, which holds only because the ids
        // start at 1 without gaps.
        var menus = await _service.Rows("""
            [{"ruta":"menus","type":"select","data":"lab_menus","parameters":[],"cols":["menu_id","menu_name","menu_parent"],"limite":"order by menu_id"}]
            """);
        Assert.Equal(24, menus.Count);
        Assert.Equal(Enumerable.Range(1, 24), menus.Select(menu => (int)menu["menu_id"]!));
        var createViews = menus.Single(menu => (string)menu["menu_name"]! == "create_views");
        Assert.Equal("create_views_menu", (string)menus[(int)createViews["menu_parent"]! - 1]["menu_name"]!);

        var views = await _service.Rows("""
            [{"ruta":"vistas","type":"select","data":"lab_views","parameters":[],"cols":["view_name"],"limite":""}]
            """);
        // Subset requires only these names, so the defaults may hold more views.
        Assert.Subset(views.Select(view => (string)view["view_name"]!).ToHashSet(),
            new HashSet<string> { "login", "register", "inicio", "inicio1", "menus", "compañias", "proveedores", "clientes", "vistas" });

        // The start date must already be recorded and must not lie in the future.
        Assert.True(DemoStart() <= DateTime.Now);
    }

    // Job 2
    [Fact]
    public async Task Select_FiltersByEveryParameterWithColsJoinsAndLimit()
    {
        // Both parameter objects must filter the rows; cols use the m and v aliases set in data
        // and joins, and limite carries the order and limit text.
        var rows = await _service.Rows("""
            [{"ruta":"menus","type":"select","data":"lab_menus m","parameters":[{"menu_parent":"2"},{"menu_ismenu":"1"}],
              "cols":["m.menu_name","v.view_title"],"joins":"join lab_views v on v.view_name = m.menu_name",
              "limite":"order by m.menu_id limit 2"}]
            """);

        Assert.Equal(2, rows.Count);
        Assert.Equal(new[] { "clientes", "proveedores" }, rows.Select(row => (string)row["menu_name"]!));
        Assert.Equal("LABORATORIES SYSTEM - CLIENTES", (string)rows[0]["view_title"]!);
        // Exactly two members per row: the answer keys are the bare names menu_name and
        // view_title, without their aliases and without other columns.
        Assert.Equal(2, ((JObject)rows[0]).Count);
    }

    // Job 3
    [Fact]
    public async Task LoginScreen_InlinesItsImagesAndShowsTheDemoBanner()
    {
        // The login screen must end with the warning banner dated the recorded start plus 15 days;
        // .Date makes the expected text carry midnight rather than the start's time of day.
        string content = await Screen("login", "login");

        Assert.Contains($"id=\"login_logo\" src=\"data:image/png;base64,{Image("sog.png")}\"", content);
        Assert.Contains($"id=\"login_portada\" src=\"data:image/png;base64,{Image("imagen1.jpg")}\"", content);
        Assert.EndsWith($"<div class=\"alert alert-warning mt-3\">DEMO FINALIZA: {DemoStart().AddDays(15).Date}</div>", content);
    }

    [Fact]
    public async Task OtherScreens_InlineTheirImagesWithoutTheDemoBanner()
    {
        string content = await Screen("register", "register");

        Assert.Contains($"id=\"emp_pic1\" src=\"data:image/png;base64,{Image("profile.png")}\"", content);
        Assert.Contains($"class=\"m-2 huella-reg d-none\" src=\"data:image/png;base64,{Image("huella_reg.png")}\"", content);
        Assert.Contains($"class=\"m-2 huella-reg-t\" src=\"data:image/png;base64,{Image("huella_reg_t.png")}\"", content);
        // Only the login screen carries the demo banner while the demo runs.
        Assert.DoesNotContain("DEMO FINALIZA", content);

        content = await Screen("compañias", "compañias");
        Assert.Contains($"id=\"company_logo1\" src=\"data:image/png;base64,{Image("business.png")}\"", content);
        Assert.Contains($"id=\"sede_logo1\" src=\"data:image/png;base64,{Image("business.png")}\"", content);
    }

    // Job 4
    [Fact]
    public async Task Insert_AnswersTheNewRowsId()
    {
        string name = Unique("rol");
        // The id comes from the insert's answer, so the select proves the answer names the stored
        // row.
        int id = await InsertRole(name);

        var rows = await _service.Rows($$"""
            [{"ruta":"roles","type":"select","data":"lab_roles","parameters":[{"rol_id":"{{id}}"}],"cols":["rol_name"],"limite":""}]
            """);
        Assert.Equal(name, (string)rows.Single()["rol_name"]!);
    }

    [Fact]
    public async Task InsertAndUpdate_StorePasswordsAsBCryptHashesAndDataUrlImagesAsBytes()
    {
        string name = Unique("usr");
        // This argument adds a usr_pic member after usr_st; the trailing space only keeps the raw
        // literal's closing quotes apart from the value's own quote.
        await InsertUser(name, "clave1", ""","usr_pic":"data:image/png;base64,AAECAw==" """);

        var user = (await SelectUser(name)).Single();
        // The stored password must differ from the plain text yet verify with BCrypt, and the
        // picture must come back as only the base64 after the data-URL comma.
        Assert.NotEqual("clave1", (string)user["usr_psw"]!);
        Assert.True(BCrypt.Net.BCrypt.Verify("clave1", (string)user["usr_psw"]!));
        Assert.Equal("AAECAw==", (string)user["usr_pic"]!);

        // The update answers the changed row; sending a jpeg data URL shows that the prefix is
        // dropped for another media type too.
        var updated = (await _service.Rows($$"""
            [{"ruta":"usuarios","type":"update","data":"lab_users","cols":["usr_psw"],"limite":"",
              "parameters":[{"usr_psw":"clave2","usr_pic":"data:image/jpeg;base64,BAUG"}],"condicion":[{"usr_name":"{{name}}"}]}]
            """)).Single();
        Assert.True(BCrypt.Net.BCrypt.Verify("clave2", (string)updated["usr_psw"]!));
        Assert.Equal("BAUG", (string)updated["usr_pic"]!);
    }

    // Job 5
    [Fact]
    public async Task InsertQuery_InsertsEveryRowInOneRequest()
    {
        string first = Unique("rol"), second = Unique("rol");
        // rol_st goes as JSON numbers here rather than strings, and is read back as booleans, 1 as
        // true and 0 as false; the select's empty parameters leave the filtering to the where
        // clause in limite.
        await _service.Rows($$"""
            [{"ruta":"roles","type":"insertquery","data":"lab_roles","cols":[],"limite":"",
              "parameters":[{"rol_name":"{{first}}","rol_short":"UNO","rol_dt":"2026-12-01 08:00:00","rol_st":1},
                            {"rol_name":"{{second}}","rol_short":"DOS","rol_dt":"2026-12-01 08:00:00","rol_st":0}]}]
            """);

        var rows = await _service.Rows($$"""
            [{"ruta":"roles","type":"select","data":"lab_roles","parameters":[],"cols":["rol_name","rol_short","rol_st"],
              "limite":"where rol_name in ('{{first}}', '{{second}}') order by rol_id"}]
            """);
        Assert.Equal(new[] { "UNO", "DOS" }, rows.Select(row => (string)row["rol_short"]!));
        Assert.Equal(new[] { true, false }, rows.Select(row => (bool)row["rol_st"]!));
    }

    // Job 6
    [Fact]
    public async Task LoginApp_AnswersTheUsersRowWhenThePasswordMatches()
    {
        string name = Unique("usr");
        await InsertUser(name, "secreto");

        // With empty cols and with an explicit list, the answered row must name the user and must
        // not contain usr_psw.
        foreach (string cols in new[] { "[]", """["usr_name"]""" })
        {
            var row = (JObject)(await _service.Rows($$"""
                [{"ruta":"loginapp","type":"select","data":"lab_users","parameters":[{"usr_name":"{{name}}","usr_psw":"secreto"}],"cols":{{cols}},"limite":""}]
                """)).Single();
            Assert.Equal(name, (string)row["usr_name"]!);
            Assert.False(row.ContainsKey("usr_psw"));
        }
    }

    [Fact]
    public async Task LoginApp_AnswersNothingForAWrongPasswordOrAnUnknownUser()
    {
        string name = Unique("usr");
        await InsertUser(name, "secreto");

        // A wrong password, an unknown user, and a wrong password with explicit cols must each
        // give an empty array rather than an error, since Rows asserts that the ruta is echoed.
        foreach (var (user, password, cols) in new[] { (name, "otra", "[]"), (Unique("nadie"), "secreto", "[]"), (name, "otra", """["usr_name"]""") })
        {
            var rows = await _service.Rows($$"""
                [{"ruta":"loginapp","type":"select","data":"lab_users","parameters":[{"usr_name":"{{user}}","usr_psw":"{{password}}"}],"cols":{{cols}},"limite":""}]
                """);
            Assert.Empty(rows);
        }
    }

    // Job 7
    [Fact]
    public async Task Update_AnswersTheChangedRows()
    {
        int id = await InsertRole(Unique("rol"));
        string renamed = Unique("rol");

        // condicion picks the rows to change while parameters carries the new values; the answer
        // is the whole changed row, so rol_id comes back too.
        var rows = await _service.Rows($$"""
            [{"ruta":"roles","type":"update","data":"lab_roles","cols":[],"limite":"",
              "parameters":[{"rol_name":"{{renamed}}","rol_short":"UPD"}],"condicion":[{"rol_id":"{{id}}"}]}]
            """);
        var row = rows.Single();
        Assert.Equal(id, (int)row["rol_id"]!);
        Assert.Equal(renamed, (string)row["rol_name"]!);
        Assert.Equal("UPD", (string)row["rol_short"]!);
    }

    [Fact]
    public async Task SaveViews_StoresTheContentButAnswersItBlank()
    {
        string name = Unique("vista");
        await _service.Rows($$"""
            [{"ruta":"vistas","type":"insert","data":"lab_views","cols":["view_id"],"limite":"",
              "parameters":[{"view_name":"{{name}}","view_content":"<p>antes</p>","view_dt":"2026-12-01 08:00:00","view_st":"1"}]}]
            """);

        // The save_views ruta must store the new content but answer the row with view_content
        // emptied; the later select through the vistas ruta proves the store.
        var saved = await _service.Rows($$"""
            [{"ruta":"save_views","type":"update","data":"lab_views","cols":["view_content"],"limite":"",
              "parameters":[{"view_content":"<p>despues</p>"}],"condicion":[{"view_name":"{{name}}"}]}]
            """);
        Assert.Equal("", (string)saved.Single()["view_content"]!);

        var stored = await _service.Rows($$"""
            [{"ruta":"vistas","type":"select","data":"lab_views","parameters":[{"view_name":"{{name}}"}],"cols":["view_content"],"limite":""}]
            """);
        Assert.Equal("<p>despues</p>", (string)stored.Single()["view_content"]!);
    }

    // Job 8
    [Fact]
    public async Task Delete_RemovesTheRowAndAnswersBorrado()
    {
        int id = await InsertRole(Unique("rol"));

        // Delete answers one object whose info is BORRADO instead of the removed rows.
        var rows = await _service.Rows($$"""
            [{"ruta":"roles","type":"delete","data":"lab_roles","parameters":[{"rol_id":"{{id}}"}],"cols":[],"limite":""}]
            """);
        Assert.Equal("BORRADO", (string)rows.Single()["info"]!);

        Assert.Empty(await _service.Rows($$"""
            [{"ruta":"roles","type":"select","data":"lab_roles","parameters":[{"rol_id":"{{id}}"}],"cols":[],"limite":""}]
            """));
    }

    // Job 9
    [Fact]
    public async Task AlterIncrement_SetsTheNextId()
    {
        // limite is the table option text; the next id is 500 only if lab_jobs holds no id at or
        // above 500, since MariaDB ignores a lower AUTO_INCREMENT, and the change lasts for the
        // rest of the run.
        var rows = await _service.Rows("""
            [{"ruta":"puestos","type":"alterIncrement","data":"lab_jobs","parameters":[],"cols":[],"limite":"AUTO_INCREMENT = 500"}]
            """);
        Assert.Equal("auto_incremento", (string)rows.Single()["info"]!);

        var inserted = await _service.Rows("""
            [{"ruta":"puestos","type":"insert","data":"lab_jobs","cols":["job_id"],"limite":"",
              "parameters":[{"job_name":"quimico","job_short":"QUI","job_dt":"2026-12-01 08:00:00","job_st":"1"}]}]
            """);
        Assert.Equal(500, (int)inserted.Single()["id"]!);
    }

    // Job 10
    [Fact]
    public async Task ARequestWithAMissingField_GetsTheErrorReply()
    {
        // Send is used because Rows would fail on the error ruta. A missing parameters field must
        // give the text of a NullReferenceException, taken from a new instance so it follows the
        // runtime's culture; text that is not JSON must give a parser message starting with
        // Unexpected character.
        var answer = await _service.Send("""
            [{"ruta":"roles","type":"select","data":"lab_roles","cols":[],"limite":""}]
            """);
        Assert.Equal(Error, (string)answer["ruta"]!);
        Assert.Equal(new NullReferenceException().Message, (string)answer["info"]!);

        answer = await _service.Send("hola");
        Assert.Equal(Error, (string)answer["ruta"]!);
        Assert.StartsWith("Unexpected character", (string)answer["info"]!);
    }

    [Fact]
    public async Task ARequestOnAnUnknownTable_GetsTheDatabasesMessage()
    {
        // The unknown table reaches the database, whose error message must name it.
        var answer = await _service.Send("""
            [{"ruta":"roles","type":"select","data":"lab_nowhere","parameters":[],"cols":[],"limite":""}]
            """);
        Assert.Equal(Error, (string)answer["ruta"]!);
        Assert.Contains("lab_nowhere", (string)answer["info"]!);
    }

    // Job 11
    [Fact]
    public async Task DemoExpiry_ReplacesEveryScreenFifteenDaysAfterTheStart()
    {
        // The recorded text is kept and written back in finally, so the other tests still see the
        // real start even if this one fails.
        string recorded = File.ReadAllText(ServiceFixture.DemoStartFile);
        // A start 20 days back lies past the 15-day demo, so the whole login content must be the
        // danger banner, dated five days ago at midnight.
        string start = DateTime.Now.AddDays(-20).ToString();
        File.WriteAllText(ServiceFixture.DemoStartFile, start);
        try
        {
            Assert.Equal($"<div class=\"alert alert-danger\">DEMO FINALIZO: {DateTime.Parse(start).AddDays(15).Date}</div>",
                await Screen("login", "login"));
        }
        finally
        {
            File.WriteAllText(ServiceFixture.DemoStartFile, recorded);
        }
    }
}
