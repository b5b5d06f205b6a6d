/*
 * Builds, in memory, a default catalogue of navigation menu entries and HTML page records for the
 * laboratory system. A single method, AddMenus, creates both lists and stores them in two public
 * properties, so a caller must run it before reading either property. The menu entries form a tree
 * in which each child names its parent by number. The page records carry complete Bootstrap markup
 * as strings. Nothing here saves, reads or sends the data; it only prepares the objects for
 * whichever caller takes them from the properties.
 */
using Microsoft.EntityFrameworkCore;
using System.Net.WebSockets;
using System.Runtime.Versioning;
using System.Text.Json;
using System.Buffers.Text;
using System.Collections.Generic;

namespace laboratorieService;

/// <summary>
/// Holds the default menu and view seed data. It has no constructor logic, so a new instance leaves
/// both lists null. Only AddMenus fills them, and each call replaces both lists with fresh objects
/// rather than appending to them. Because the class is internal, only code in the same assembly can
/// create it.
/// </summary>
internal class menusRolesDefaulClase{

    /// <summary>
    /// Default menu entries, or null until AddMenus has run. After the call it holds 24 entries.
    /// Every entry has menu_ismenu and menu_st set to true and menu_order set to 0, so the order
    /// field cannot set these entries apart from one another. Their order in the list is the only
    /// ordering they have.
    /// </summary>
    public List<lab_menus>? Lab_menus {get;set;}

    /// <summary>
    /// Default page records, or null until AddMenus has run. After the call it holds nine records,
    /// named login, register, inicio, inicio1, menus, compañias, proveedores, clientes and vistas.
    /// Each record has a view_name key, its markup in view_content, a window-style title and an
    /// active flag. Several of these names also appear as menu_name values in Lab_menus: inicio,
    /// menus, compañias, proveedores and clientes.
    /// </summary>
    public List<lab_views>? Lab_Views {get;set;}

    /// <summary>
    /// Rebuilds both default lists from scratch, menus first and then views. The method takes no
    /// input and returns nothing, and its only effect is to assign the two properties. Each object
    /// initializer reads DateTime.Now on its own, so the menu_dt and view_dt stamps are local clock
    /// times. They can differ by a tiny amount from one entry to the next instead of sharing one
    /// instant.
    /// </summary>
    public void AddMenus(){
        // Each menu_parent value matches a 1-based position in this list, and 0 matches no
        // position; seven entries use 0 and form the top level. For example, the sixth to ninth
        // entries use parent 2, which is the second entry, administracion. The sixteenth entry
        // uses 13, which is create_views_menu, and ubicaciones uses 17, which is almacen. Nomina
        // and asistencias use 22, which is reportes. Inserting, removing or moving an entry shifts
        // every later position, so a maintainer must update the parent numbers that point past the
        // change.
        Lab_menus = new List<lab_menus>{
            new lab_menus{menu_name = "inicio",menu_menu="INICIO",menu_parent = 0,menu_ismenu=true,menu_order=0,menu_dt=DateTime.Now,menu_st=true},
            new lab_menus{menu_name = "administracion",menu_menu="ADMINISTRACION",menu_parent = 0,menu_ismenu=true,menu_order=0,menu_dt=DateTime.Now,menu_st=true},
            new lab_menus{menu_name = "compras",menu_menu="COMPRAS",menu_parent = 0,menu_ismenu=true,menu_order=0,menu_dt=DateTime.Now,menu_st=true},
            new lab_menus{menu_name = "ventas",menu_menu="VENTAS",menu_parent = 0,menu_ismenu=true,menu_order=0,menu_dt=DateTime.Now,menu_st=true},
            new lab_menus{menu_name = "sesion",menu_menu="SESION",menu_parent = 0,menu_ismenu=true,menu_order=0,menu_dt=DateTime.Now,menu_st=true},
 
            new lab_menus{menu_name = "clientes",menu_menu="CLIENTES",menu_parent = 2,menu_ismenu=true,menu_order=0,menu_dt=DateTime.Now,menu_st=true},
            new lab_menus{menu_name = "proveedores",menu_menu="PROVEEDORES",menu_parent = 2,menu_ismenu=true,menu_order=0,menu_dt=DateTime.Now,menu_st=true},
            new lab_menus{menu_name = "compañias",menu_menu="COMPAÑIAS",menu_parent = 2,menu_ismenu=true,menu_order=0,menu_dt=DateTime.Now,menu_st=true},
            new lab_menus{menu_name = "personal",menu_menu="PERSONAL",menu_parent = 2,menu_ismenu=true,menu_order=0,menu_dt=DateTime.Now,menu_st=true},


            new lab_menus{menu_name = "productos",menu_menu="PRODUCTOS",menu_parent = 3,menu_ismenu=true,menu_order=0,menu_dt=DateTime.Now,menu_st=true},
            new lab_menus{menu_name = "stock",menu_menu="STOCK",menu_parent = 3,menu_ismenu=true,menu_order=0,menu_dt=DateTime.Now,menu_st=true},
                        new lab_menus{menu_name = "menus",menu_menu="MENUS",menu_parent = 2,menu_ismenu=true,menu_order=0,menu_dt=DateTime.Now,menu_st=true},
                        new lab_menus{menu_name = "create_views_menu",menu_menu="CREAR CONTENIDO",menu_parent = 2,menu_ismenu=true,menu_order=0,menu_dt=DateTime.Now,menu_st=true},
                        new lab_menus{menu_name = "orden_compra",menu_menu="ORDEN DE COMPRA",menu_parent = 3,menu_ismenu=true,menu_order=0,menu_dt=DateTime.Now,menu_st=true},
                        new lab_menus{menu_name = "salir",menu_menu="SALIR",menu_parent = 5,menu_ismenu=true,menu_order=0,menu_dt=DateTime.Now,menu_st=true},
                        new lab_menus{menu_name = "create_views",menu_menu="CREADOR DE CONTENIDO",menu_parent = 13,menu_ismenu=true,menu_order=0,menu_dt=DateTime.Now,menu_st=true},


            new lab_menus{menu_name = "almacen",menu_menu="ALMACEN",menu_parent = 2,menu_ismenu=true,menu_order=0,menu_dt=DateTime.Now,menu_st=true},


                        new lab_menus{menu_name = "ubicaciones",menu_menu="UBICACIONES",menu_parent = 17,menu_ismenu=true,menu_order=0,menu_dt=DateTime.Now,menu_st=true},
                        new lab_menus{menu_name = "orden_venta",menu_menu="ORTDEN DE VENTA",menu_parent = 4,menu_ismenu=true,menu_order=0,menu_dt=DateTime.Now,menu_st=true},


                        new lab_menus{menu_name = "refrescar",menu_menu="REFRESCAR",menu_parent = 5,menu_ismenu=true,menu_order=0,menu_dt=DateTime.Now,menu_st=true},
            
            new lab_menus{menu_name = "operaciones",menu_menu="OPERACIONES",menu_parent = 0,menu_ismenu=true,menu_order=0,menu_dt=DateTime.Now,menu_st=true},

            new lab_menus{menu_name = "reportes",menu_menu="REPORTES",menu_parent = 0,menu_ismenu=true,menu_order=0,menu_dt=DateTime.Now,menu_st=true},

                        new lab_menus{menu_name = "nomina",menu_menu="NOMINA",menu_parent = 22,menu_ismenu=true,menu_order=0,menu_dt=DateTime.Now,menu_st=true},
                        new lab_menus{menu_name = "asistencias",menu_menu="ASISTENCIAS",menu_parent = 22,menu_ismenu=true,menu_order=0,menu_dt=DateTime.Now,menu_st=true},
        };
        // Each view_content string is built by joining literal pieces with +, which gives one
        // string per view. The many empty literals and indentation-only pieces add nothing to the
        // result. The markup relies on Bootstrap and Bootstrap Icons class names such as btn,
        // carousel and bi. It holds no script, and every table is written empty, with an empty
        // header row and an empty tbody. The element ids are the only hooks into this markup, so
        // renaming one breaks any lookup by that id.
        Lab_Views = new List<lab_views>{
               new lab_views{
                // The login page pairs a navbar form with the id loginfrm, which holds the inputs
                // user and pswd and the button loginbtn, with a body that shows two img tags
                // carrying no src. The password field sets autocomplete to new-password. The
                // register record that follows is a four-slide Bootstrap carousel with the id
                // register. Its pagination links use data-bs-slide-to values 0 through 3 to pick
                // the personal, users, roles and jobs slides. Adding a slide therefore needs both
                // a new carousel-item and a link whose index is the next number.
                view_name ="login",
                view_content = "<nav class=\"navbar navbar-expand-lg bg-body-tertiary vw-100\">" +
                "  <div class=\"container-fluid\">" +
                "    <a class=\"navbar-brand\" href=\"#\">" +
                "            </a>" +
                "    <form id=\"loginfrm\">" +
                "        <div class=\"d-flex flex-wrap align-items-center\">" +
                "            <strong class=\"text-success\">INGRESAR:</strong>" +
                "            <div class=\"d-flex flex-row align-items-center\">" +
                "            <label for=\"user\" class=\"form-label fw-bold m-2\">USER:</label>" +
                "            <input id=\"user\" class=\"form-control form-control-sm w-auto ms-2 border-start border-bottom border-3\" style=\"border:none;\">" +
                "            </div>" +
                "            <div class=\"d-flex flex-row align-items-center\">" +
                "            <label for=\"pswd\" class=\"form-label fw-bold m-2\">PASS:</label>" +
                "            <input autocomplete=\"new-password\" id=\"pswd\" type=\"password\" class=\"form-control form-control-sm w-auto ms-2 border-start border-bottom border-3\" style=\"border:none;\">" +
                "			<button class=\"btn btn-dark bi bi-box-arrow-in-right fs-4 m-2\" id=\"loginbtn\"></button>" +
                "			</div>" +
                "    </form>" +
                "  </div>" +
                "</nav>" +
                "<div class=\"container mt-5\">" +
                "	<img id=\"login_logo\" class=\"rounded\" style=\"height:120px;\"/>" +
                "    <h1 class=\"text-success\">SISTEMA DE GESTION</h1>" +
                "    <div class=\"d-flex flex-wrap justify-content-between\">" +
                "        <div style=\"max-width:500px;\">" +
                "            <p class=\"text-primary\">" +
                "                Sistema para la gestión de la información, la mejor herramienta para tener un control integral de los procesos." +
                "            </p>" +
                "            <div class=\"alert alert-primary text-center\">" +
                "                ¡ LA CALIDAD NO ES NEGOCIABLE !" +
                "            </div>" +
                "            <p class=\"text-primary\">" +
                "                Manten tu negocio en el nivel más alto de calida." +
                "            </p>" +
                "        </div>" +
                "        <div>" +
                "            <img id=\"login_portada\" class=\"rounded border-start border-bottom border-4 border-success\" alt=\"\">" +
                "        </div>" +
                "    </div>" +
                "</div>",
                view_title ="LABORATORIES SYSTEM - LOGIN" ,
                view_dt = DateTime.Now,
                view_st = true
               },
               new lab_views{
                view_name = "register",
                view_content = 
                "<div class=\"container\">" +
                "    <nav aria-label=\"Page navigation example\">" +
                "        <div>" +
                "            <div class=\"d-flex flex-wrap justify-content-start border-bottom mb-2\">"+
                "                <button class=\"btn btn-dark bi bi-sd-card m-2\"></button>"+
		        "				<button class=\"btn btn-dark bi bi-file-minus m-2\"></button>"+
                "            </div>"+
                "            <ul class=\"pagination\">"+
                "                <li class=\"page-item\"><a class=\"page-link active\" href=\"#\" data-bs-slide-to=\"0\""+
                "                        data-bs-target=\"#register\">PERSONAL</a></li>"+
                "                <li class=\"page-item\"><a class=\"page-link\" href=\"#\" data-bs-slide-to=\"1\""+
                "                        data-bs-target=\"#register\">USUARIOS</a></li>"+
                "                <li class=\"page-item\"><a class=\"page-link\" href=\"#\" data-bs-slide-to=\"2\""+
                "                        data-bs-target=\"#register\">ROLES</a></li>"+
                "                <li class=\"page-item\"><a class=\"page-link\" href=\"#\" data-bs-slide-to=\"3\""+
                "                        data-bs-target=\"#register\">PUESTOS</a></li>"+
                "            </ul>"+
                "        </div>"+
                "    </nav>"+
                "    <div class=\"carousel slide border rounded\" data-bs-rire=\"null\" id=\"register\">"+
                "        <div class=\"carousel-inner h-75 overflow-auto\">"+
                "            <div class=\"carousel-item active\">"+
				"				<form id=\"personalform\" data-name=\"form\">"+
                "                <div class=\"d-flex flex-wrap p-3\">"+
                "                    <div style=\"min-width:33%;\">"+
                "                        <div class=\"d-flex flex-wrap align-items-center\">"+
                "                            <label for=\"emp_id\" class=\"form-label fw-bold m-1 col-4\">#</label>"+
                "                            <input data-name=\"id\" id=\"emp_id\" type=\"text\" class=\"form-control form-control-sm w-auto m-1\" disabled>"+
                "                        </div>"+
                "                        <div class=\"d-flex flex-wrap align-items-center\">"+
                "                            <label for=\"emp_name\" class=\"form-label fw-bold m-1 col-4\">*NOMBRE</label>"+
                "                            <input id=\"emp_name\" type=\"text\" class=\"form-control form-control-sm w-auto m-1\">"+
                "                        </div>"+
                "                        <div class=\"d-flex flex-wrap align-items-center\">"+
                "                            <label for=\"emp_mname\" class=\"form-label fw-bold m-1 col-4\">SEG. NOMBRE</label>"+
                "                            <input id=\"emp_mname\" type=\"text\" class=\"form-control form-control-sm w-auto m-1\">"+
                "                        </div>"+
                "                        <div class=\"d-flex flex- align-items-center\">"+
                "                            <label for=\"emp_lname\" class=\"form-label fw-bold m-1 col-4\">*APELLIDO</label>"+
                "                            <input id=\"emp_lname\" type=\"text\" class=\"form-control form-control-sm w-auto m-1\">"+
                "                        </div>"+
                "                        <div class=\"d-flex flex-wrap align-items-center\">"+
                "                            <label for=\"emp_sname\" class=\"form-label fw-bold m-1 col-4\">*SEG. APELLIDO</label>"+
                "                            <input id=\"emp_sname\" type=\"text\" class=\"form-control form-control-sm w-auto m-1\">"+
                "                        </div>"+
                "                        <div class=\"d-flex flex-wrap align-items-center\">"+
                "                            <label for=\"datebo\" class=\"form-label fw-bold m-1 col-4\">*FECHA NAC.</label>"+
                "                            <input id=\"emp_datebo\" type=\"date\" class=\"form-control form-control-sm w-auto m-1\">"+
                "                        </div>"+
                "                        <div class=\"d-flex flex-wrap align-items-center\">"+
                "                            <label for=\"emp_curp\" class=\"form-label fw-bold m-1 col-4\">*CURP</label>"+
                "                            <input id=\"emp_curp\" type=\"text\" class=\"form-control form-control-sm w-auto m-1\">"+
                "                        </div>"+
                "                        <div class=\"d-flex flex-wrap align-items-center\">"+
                "                            <label for=\"emp_nss\" class=\"form-label fw-bold m-1 col-4\">*IMSS</label>"+
                "                            <input id=\"emp_nss\" type=\"text\" class=\"form-control form-control-sm w-auto m-1\">"+
                "                        </div>"+
                "                        <div class=\"d-flex flex- align-items-center\">"+
                "                            <label for=\"emp_pic\" class=\"form-label fw-bold m-1 col-4\">FOTO EMP.</label>"+
                "                            <img data-name=\"logo\" id=\"emp_pic1\"></button>"+
                "                            <input data-name=\"logo\" id=\"emp_pic\" type=\"file\" class=\"d-none\">"+
				"							<input data-name=\"dt\" id=\"emp_dt\" type=\"text\" class=\"d-none\">"+
						        "							<input data-name=\"ui\" id=\"emp_ui\" type=\"text\" class=\"d-none\">"+
                "                        </div>"+
                "                    </div>"+
                "                    <div style=\"min-width:33%;\">"+
                "                        <div class=\"d-flex flex-wrap align-items-center\">"+
                "                            <label for=\"emp_country\" class=\"form-label fw-bold m-1 col-4\">*PAIS</label>"+
                "                            <input data-name=\"country_name\" id=\"emp_country\" type=\"text\" class=\"form-control form-control-sm w-auto m-1\">"+
                "                        </div>"+
                "                        <div class=\"d-flex flex-wrap align-items-center\">"+
                "                            <label for=\"emp_state\" class=\"form-label fw-bold m-1 col-4\">*ESTADO</label>"+
                "                            <input data-name=\"state_name\" id=\"emp_state\" type=\"text\" class=\"form-control form-control-sm w-auto m-1\">"+
                "                        </div>"+
                "                        <div class=\"d-flex flex-wrap align-items-center\">"+
                "                            <label for=\"emp_city\" class=\"form-label fw-bold m-1 col-4\">*MUNICIPIO</label>"+
                "                            <input data-name=\"city_name\" id=\"emp_city\" type=\"text\" class=\"form-control form-control-sm w-auto m-1\">"+
                "                        </div>"+
                "                        <div class=\"d-flex flex-wrap align-items-center\">"+
                "                            <label for=\"emp_colony\" class=\"form-label fw-bold m-1 col-4\">*COLONIA</label>"+
                "                            <input data-name=\"colony_name\" id=\"emp_colony\" type=\"text\" class=\"form-control form-control-sm w-auto m-1\">"+
                "                        </div>"+
                "                        <div class=\"d-flex flex-wrap align-items-center\">"+
                "                            <label for=\"emp_street_id\" class=\"form-label fw-bold m-1 col-4\">*CALLE</label>"+
                "                            <input data-name=\"street_name\" id=\"emp_street_id\" type=\"text\" class=\"form-control form-control-sm w-auto m-1\">"+
                "                        </div>"+
                "                        <div class=\"d-flex flex-wrap align-items-center\">"+
                "                            <label for=\"emp_noext\" class=\"form-label fw-bold m-1 col-4\">*NO. EXT.</label>"+
                "                            <input id=\"emp_noext\" type=\"text\" class=\"form-control form-control-sm w-auto m-1\">"+
                "                        </div>"+
                "                        <div class=\"d-flex flex-wrap align-items-center\">"+
                "                            <label for=\"emp_noint\" class=\"form-label fw-bold m-1 col-4\">NO. INT.</label>"+
                "                            <input id=\"emp_noint\" type=\"text\" class=\"form-control form-control-sm w-auto m-1\">"+
                "                        </div>"+
                "                        <div class=\"d-flex flex-wrap align-items-center\">"+
                "                            <label for=\"emp_cp\" class=\"form-label fw-bold m-1 col-4\">C.P.</label>"+
                "                            <input id=\"emp_cp\" type=\"text\" class=\"form-control form-control-sm w-auto m-1\">"+
                "                        </div>"+
                "                    </div>"+
                "                    <div style=\"min-width:33%;\">"+
                "                        <div class=\"d-flex flex-wrap align-items-center\">"+
                "                            <label for=\"emp_date\" class=\"form-label fw-bold m-1 col-4\">FECHA INGR.</label>"+
                "                            <input id=\"emp_date\" type=\"date\" class=\"form-control form-control-sm w-auto m-1\">"+
                "                        </div>"+
                "                        <div class=\"d-flex flex-wrap align-items-center\">"+
                "                            <label for=\"emp_fsalary\" class=\"form-label fw-bold m-1 col-4\">*PRIM. SUELDO</label>"+
                "                            <input id=\"emp_fsalary\" type=\"text\" class=\"form-control form-control-sm w-auto m-1\">"+
                "                        </div>"+
                "                        <div class=\"d-flex flex-wrap align-items-center\">"+
                "                            <label for=\"emp_salary\" class=\"form-label fw-bold m-1 col-4\">*SUELDO</label>"+
                "                            <input id=\"emp_salary\" type=\"text\" class=\"form-control form-control-sm w-auto m-1\">"+
                "                        </div>"+
                "                        <div class=\"d-flex flex-wrap align-items-center\">"+
                "                            <label for=\"emp_company_id\" class=\"form-label fw-bold m-1 col-4 link-primary\">*COMPAÑIA</label>"+
                "                            <select id=\"emp_company_id\" class=\"form-select form-control-sm w-auto m-1\"></select>"+
                "                        </div>"+
                "                        <div class=\"d-flex flex-wrap align-items-center\">"+
                "                            <label for=\"emp_job_id\" class=\"form-label fw-bold m-1 col-4 link-primary\">*PUESTO</label>"+
                "                            <input data-name=\"job\" id=\"emp_job_id\" type=\"text\" class=\"form-control form-control-sm w-auto m-1\">"+
                "                        </div>"+
                "                        <div class=\"d-flex flex-wrap align-items-center\">"+
                "                            <label for=\"emp_daeend\" class=\"form-label fw-bold m-1 col-4\">FECHA FIN</label>"+
                "                            <input id=\"emp_dateend\" type=\"date\" class=\"form-control form-control-sm w-auto m-1\">"+
                "                        </div>"+
                "                        <div class=\"d-flex flex-wrap align-items-center\">"+
                "                            <label for=\"emp_lsalary\" class=\"form-label fw-bold m-1 col-4\">ULT. SUELDO</label>"+
                "                            <input id=\"emp_lsalary\" type=\"text\" class=\"form-control form-control-sm w-auto m-1\">"+
                "                        </div>"+
                "                        <div class=\"d-flex flex-wrap align-items-center\">"+
                "                            <label for=\"emp_ereason_id\" class=\"form-label fw-bold m-1 col-4 link-primary\">MOTIVO FIN</label>"+
                "                            <select id=\"emp_ereason_id\" class=\"form-select form-control-sm w-auto m-1\"></select>"+
                "                        </div>"+
                "                        <div class=\"d-flex flex-wrap align-items-center\">"+
                "                            <label for=\"emp_st\" class=\"form-label fw-bold m-1 col-4\">ESTATUS</label>"+
                "                            <div class=\"form-check form-switch\">"+
                "                                <input data-name=\"st\" id=\"emp_st\" type=\"checkbox\" class=\"form-check-input m-1\" checked>"+
                "                            </div>"+
                "                        </div>"+
                "                    </div>"+
                "                </div>"+
				"				</form>"+
				"				<div class=\"d-flex flex-wrap p-3 m-2\">"+
				"					<div>"+
				"						<img class=\"m-2 huella-reg d-none\" style=\"height:100px;\">"+
				"						<img class=\"m-2 huella-reg-t\" style=\"height:100px;\">"+
				"					</div>"+
				"					<div>"+
				"						<img class=\"m-2 huella-reg d-none\" style=\"height:100px;\">"+
				"						<img class=\"m-2 huella-reg-t\" style=\"height:100px;\">"+
				"					</div>"+
				"					<div>"+
				"						<img class=\"m-2 huella-reg d-none\" style=\"height:100px;\">"+
				"						<img class=\"m-2 huella-reg-t\" style=\"height:100px;\">"+
				"					</div>"+
				"					<div>"+
				"						<img class=\"m-2 huella-reg d-none\" style=\"height:100px;\">"+
				"						<img class=\"m-2 huella-reg-t\" style=\"height:100px;\">"+
				"					</div>"+
				"					<div>"+
				"						<img class=\"m-2 huella-reg d-none\" style=\"height:100px;\">"+
				"						<img class=\"m-2 huella-reg-t\" style=\"height:100px;\">"+
				"					</div>"+
				"					<div>"+
				"						<img class=\"m-2 huella-reg d-none\" style=\"height:100px;\">"+
				"						<img class=\"m-2 huella-reg-t\" style=\"height:100px;\">"+
				"					</div>"+
				"				</div>"+
				"				<div class=\"m-2\">"+
				"					<table class=\"table table-striped table-hover w-100\" id=\"personaltable\">"+
				"						<thead><tr></tr></thead>"+
				"						<tbody></tbody>"+
				"					</table>"+
				"				</div>"+
                "            </div>"+
                "            <div class=\"carousel-item\">"+
                "                <div class=\"d-flex flex-wrap p-3\">"+
                "                    <div style=\"min-width:33%;\">"+

				"						<form id=\"userform\" data-name=\"form\">"+
                "                        <div class=\"d-flex flex-wrap align-items-center\">"+
                "                            <label for=\"usr_id\" class=\"form-label fw-bold m-1 col-4\">#</label>"+
                "                            <input name=\"usr_id\" id=\"usr_id\" type=\"text\" class=\"form-control form-control-sm w-auto m-1\" disabled>"+
                "                        </div>"+
                "                        <div class=\"d-flex flex-wrap align-items-center\">"+
                "                            <label for=\"usr_emp_id\" class=\"form-label fw-bold m-1 col-4\">#EMPLEADOS</label>"+
                "                            <select name=\"usr_emp_id\" id=\"usr_emp_id\" class=\"form-select form-control-sm w-auto m-1\"></select>"+
                "                        </div>"+
                "                        <div class=\"d-flex flex-wrap align-items-center\">"+
                "                            <label for=\"usr_name\" class=\"form-label fw-bold m-1 col-4\">*NOMBRE</label>"+
                "                            <input name=\"usr_name\" id=\"usr_name\" type=\"text\" class=\"form-control form-control-sm w-auto m-1\">"+
                "                        </div>"+
                "                        <div class=\"d-flex flex-wrap align-items-center\">"+
                "                            <label for=\"usr_role_id\" class=\"form-label fw-bold m-1 col-4\">*ROL</label>"+
                "                            <select name=\"usr_role_id\" id=\"usr_role_id\" class=\"form-select form-control-sm w-auto m-1\"></select>"+
                "                        </div>"+
                "						 <div class=\"d-flex flex-wrap align-items-center\">"+
                "                            <label for=\"usr_st\" class=\"form-label fw-bold m-1 col-4\">ESTATUS</label>"+
                "                            <input type=\"checkbox\" checked name=\"usr_st\" id=\"usr_st\" class=\"form-check-input m-1\">"+
                "                        </div>"+
                "                        <div class=\"d-flex flex- align-items-center\">"+
                "                            <label for=\"usr_pic\" class=\"form-label fw-bold m-1 col-4\">FOTO PERFIL</label>"+
                "                            <img data-name=\"logo\" id=\"usr_pic1\" style=\"height:100px;\">"+
                "                            <input name=\"usr_pic\" id=\"usr_pic\" type=\"file\" class=\"d-none\">"+
                "                        </div>"+
				"						</form>"+
                "                    </div>"+
				"					<div style=\"width:66%;\" class=\"table-user\">"+
                "                        <table class=\"table table-striped table-hover w-100\" id=\"userstable\">"+
				"							<thead><tr></tr></thead>"+
				"							<tbody></tbody>"+
                "                        </table>"+
                "                    </div>"+
                "                </div>"+
				"				"+
            "            </div>"+
            "            <div class=\"carousel-item\">"+
            "                <div class=\"d-flex flex-wrap p-3\">"+
            "                    <div style=\"min-width:33%;\">"+
			"						<form id=\"rolesform\" data-name=\"form\">"+
			"						<div class=\"d-flex flex-wrap align-items-center\">"+
			"							<label class=\"form-label fw-bold\" for=\"roleuser\">*ROL</label>"+
			"							<input id=\"roleuser\" type=\"search\" class=\"form-control form-control-sm w-auto m-2\">"+
			"							<button class=\"btn btn-dark bi bi-search m-2\" id=\"searchroles\"></button>"+
			"						</div>"+
            "                        <ul class=\"navbar-nav\" id=\"menusrole\">"+
            "                        </ul>"+
			"						</form>"+
            "                    </div>"+
			"					<div style=\"width:66%;\" class=\"rolestable\">"+
			"                        <table class=\"table table-striped table-hover w-100\" id=\"rolestable\">"+
			"							<thead><tr></tr></thead>"+
			"							<tbody></tbody>"+
			"                        </table>"+
			"                    </div>"+
            "                </div>"+
            "            </div>"+
            "            <div class=\"carousel-item\">"+
            "                <div class=\"d-flex flex-wrap p-3\">"+
			"					"+
            "                    <div style=\"min-width:33%;\">"+
			"						<form id=\"jobsform\" data-name=\"form\">"+
            "                        <div class=\"d-flex flex-wrap align-items-center\">"+
            "                            <label for=\"job_id\" class=\"form-label fw-bold m-1 col-4\">#</label>"+
            "                            <input id=\"job_id\" name=\"job_id\" type=\"text\" class=\"form-control form-control-sm w-auto m-1\" disabled>"+
            "                        </div>"+
            "                        <div class=\"d-flex flex-wrap align-items-center\">"+
            "                            <label for=\"job_name\" class=\"form-label fw-bold m-1 col-4\">*PUESTO</label>"+
            "                            <input type=\"text\" id=\"job_name\" name=\"job_name\" class=\"form-control form-control-sm w-auto m-1\">"+
            "                        </div>"+
            "                        <div class=\"d-flex flex-wrap align-items-center\">"+
            "                            <label for=\"job_short\" class=\"form-label fw-bold m-1 col-4\">*ABREVIADO</label>"+
            "                            <input id=\"job_short\" name=\"job_short\" type=\"text\" class=\"form-control form-control-sm w-auto m-1\">"+
            "                        </div>"+
			"						<div class=\"d-flex flex-wrap align-items-center\">"+
            "                            <label for=\"job_st\" class=\"form-label fw-bold m-1 col-4\">ESTATUS</label>"+
            "                            <input checked id=\"job_st\" name=\"job_st\" type=\"checkbox\" class=\"form-check-input m-1\">"+
            "                        </div>"+
			"						</form>"+
            "                    </div>"+
			"					<div style=\"width:66%;\" class=\"puestostable\">"+
			"	                    <table class=\"table table-striped table-hover w-100\" id=\"puestostable\">"+
			"	                        <thead><tr></tr></thead>"+
			"	                        <tbody></tbody>"+
			"	                    </table>"+
			"	                </div>"+
            "                </div>"+
            "                "+
            "            </div>"+
            "        </div>"+
            "    </div>"+
            "</div>"+
            ""+
            ""+
            ""+
            ""+
            ""+
            ""+
            ""+
            ""+
            ""+
            ""+
            ""+
            ""+
            ""+
            ""+
            ""+
            ""+
            ""+
            ""+
            ""+
            "",
                view_title = "LABORATORIES SYSTEM - REGISTER",
                view_dt = DateTime.Now,
                view_st = true
               },
               new lab_views{
                view_name = "inicio",
                view_content = "<nav class=\"navbar navbar-expand-lg bg-body-tertiary\">"+
                "  <div class=\"container-fluid\">"+
                "    <a class=\"navbar-brand\" href=\"#\"></a>"+
                "    <button class=\"navbar-toggler\" type=\"button\" data-bs-toggle=\"collapse\" data-bs-target=\"#mainmenu\" aria-controls=\"navbarSupportedContent\" aria-expanded=\"false\" aria-label=\"Toggle navigation\">"+
                "      <span class=\"navbar-toggler-icon\"></span>"+
                "    </button>"+
                "    <div class=\"collapse navbar-collapse\" id=\"mainmenu\">"+
                "      <ul class=\"navbar-nav me-auto mb-2 mb-lg-0\">"+
				"       "+
                "      </ul>"+
                "    </div>"+
                "  </div>"+
				"	<img id=\"profilepict\" style=\"height:100px;\">"+
                "</nav>"+
                "<div class=\"container-fluid\" id=\"main1\"></div>"+
				""+
				""+
				""+
				""+
				""+
				""+
                "",
                view_title = "LABORATORIES SYSTEM - INICIO",
                view_dt = DateTime.Now,
                view_st = true
               },
              new lab_views{
                view_name = "inicio1",
                view_content = "<div clas=\"container-fluid\"></div>",
                view_title = "LABORARIES SYSTEM - INICIO",
                view_dt = DateTime.Now,
                view_st = true
               },
                new lab_views{
                view_name = "menus",
                view_content = 
                "<div class=\"container\">"+
				"	<div class=\"d-flex flex-wrap p-3\">"+
                "        <div style=\"min-width:45%;\">"+
				"			<div class=\"card\">"+
				"				<div class=\"card-header\">"+
                "	                <h4>"+
				"						<div class=\"d-flex flex-wrap\">"+
				"							<span>MENU</span>"+
				"						</div>"+
				"					</h4>"+
                "	            </div>"+
                "	            <div class=\"card-body bg-primary bg-opacity-50\">"+
                "	                <ul class=\"navbar-nav\" id=\"menusrole\"></ul>"+
                "	            </div>"+
				"			</div>"+
                "        </div>"+
				"		<div style=\"min-width:45%;\">"+
				"			<div class=\"card ms-3\" id=\"card_crear_menus\">"+
				"				<div class=\"card-header\">"+
                "	                <h4>"+
				"						<div class=\"d-flex flex-wrap\">"+
				"							<span>CREAR MENU</span>"+
				"						</div>"+
				"					</h4>"+
                "	            </div>"+
                "	            <div class=\"card-body bg-primary bg-opacity-50\">"+
				"					<form id=\"menusform\">"+
                "	                <div class=\"d-flex flex-wrap m-2\">"+
				"						<label for=\"menu_id\" class=\"form-lable fw-bold col-4\">#</label>"+
				"						<input type=\"text\" class=\"form-control form-control-sm w-auto ms-2\" id=\"menu_id\" disabled value=\"0\">"+
				"					</div>"+
				"					<div class=\"d-flex flex-wrap m-2\">"+
				"						<label for=\"menu_name\" class=\"form-lable fw-bold col-4\">NOMBRE</label>"+
				"						<input type=\"text\" class=\"form-control form-control-sm w-auto ms-2\" id=\"menu_name\">"+
				"					</div>"+
				"					<div class=\"d-flex flex-wrap m-2\">"+
				"						<label for=\"menu_menu\" class=\"form-lable fw-bold col-4\">MENU</label>"+
				"						<input type=\"text\" class=\"form-control form-control-sm w-auto ms-2\" id=\"menu_menu\">"+
				"					</div>"+
				"					<div class=\"d-flex flex-wrap m-2\">"+
				"						<label for=\"menu_parent\" class=\"form-lable fw-bold col-4\">MENU PADRE</label>"+
				"						<input type=\"text\" class=\"form-control form-control-sm w-auto ms-2\" id=\"menu_parent\" value=\"0\" disabled>"+
				"					</div>"+
				"					<div class=\"d-flex flex-wrap m-2\">"+
				"						<label for=\"menu_order\" class=\"form-lable fw-bold col-4\">MENU ORDEN</label>"+
				"						<input type=\"number\" class=\"form-control form-control-sm w-auto ms-2\" id=\"menu_order\" value=\"0\">"+
				"					</div>"+
				"					<div class=\"d-flex flex-wrap m-2\">"+
				"						<label for=\"menu_ismenu\" class=\"form-lable fw-bold col-4\">ES MENU</label>"+
				"						<input checked type=\"checkbox\" class=\"form-check-input ms-2\" id=\"menu_ismenu\">"+
				"					</div>"+
				"					<div class=\"d-flex flex-wrap m-2\">"+
				"						<label for=\"menu_st\" class=\"form-lable fw-bold col-4\">ESTATUS</label>"+
				"						<input type=\"checkbox\" class=\"form-check-input ms-2\" id=\"menu_st\" checked>"+
				"					</div>"+
				"					</form>"+
				"					"+
                "	            </div>"+
				"				<div class=\"card-footer\">"+
				"					<div class=\"d-flex flex-wrap m-2\">"+
				"						<button class=\"btn btn-dark bi bi-sd-card m-2\" id=\"savemenusbtn\"></button>"+
				"						<button class=\"btn btn-dark bi bi-file-minus m-2\" id=\"resetbtn\"></button>"+
				"					</div>"+
				"				</div>"+
				"			</div>"+
				"			"+
                "        </div>"+
                "		    </div>"+
                "</div>"+
                "",
                view_title = "LABORARIES SYSTEM - MENUS",
                view_dt = DateTime.Now,
                view_st = true
               },
                new lab_views{
     view_name = "compañias",
     view_content = 
                "<div class=\"container\">"+
                "    <nav aria-label=\"Page navigation example\">"+
                "        <div>"+
                "            <div class=\"d-flex flex-wrap justify-content-start border-bottom mb-2\">"+
                "                <button class=\"btn btn-dark bi bi-sd-card m-2\"></button>"+
		        "				<button class=\"btn btn-dark bi bi-file-minus m-2\"></button>"+
                "            </div>"+
                "            <ul class=\"pagination\">"+
				"                <li class=\"page-item\"><a class=\"page-link active\" href=\"#\" data-bs-slide-to=\"0\" data-bs-target=\"#companies\">COMPAÑIAS</a></li>"+
				"                <li class=\"page-item\"><a class=\"page-link\" href=\"#\" data-bs-slide-to=\"1\" data-bs-target=\"#companies\">SEDES</a></li>"+
                "            </ul>"+
                "        </div>"+
                "    </nav>"+
                "<div class=\"carousel slide border rounded\" data-bs-rire=\"null\" id=\"companies\">"+
                "<div class=\"carousel-inner h-75 overflow-auto\">"+
                "<div class=\"carousel-item active\">"+
				"<form id=\"companyform\" data-name=\"form\" method=\"post\">"+
                "<div class=\"d-flex flex-wrap p-3\">"+
	"    <div style=\"min-width:33%;\">"+
	"		        <div class=\"d-flex flex-wrap align-items-center\">"+
	"            <label for=\"company_id\" class=\"form-label fw-bold m-1 col-4\">#</label>"+
	"            <input data-name=\"id\" name=\"company_id\" id=\"company_id\" type=\"text\" class=\"form-control form-control-sm w-auto m-1\" disabled>"+
	"        </div>"+
	"        <div class=\"d-flex flex-wrap align-items-center\">"+
	"            <label for=\"company_name\" class=\"form-label fw-bold m-1 col-4\">*NOMBRE</label>"+
	"            <input required name=\"company_name\" id=\"company_name\" type=\"text\" class=\"form-control form-control-sm w-auto m-1\">"+
	"        </div>"+
	"        <div class=\"d-flex flex-wrap align-items-center\">"+
	"            <label for=\"company_legalname\" class=\"form-label fw-bold m-1 col-4\">*NOMBRE LEGAL</label>"+
	"            <input required name=\"company_legalname\" id=\"company_legalname\" type=\"text\" class=\"form-control form-control-sm w-auto m-1\">"+
	"        </div>"+
	"        <div class=\"d-flex flex- align-items-center\">"+
	"            <label for=\"company_rfc\" class=\"form-label fw-bold m-1 col-4\">*RFC</label>"+
	"            <input required name=\"company_rfc\" id=\"company_rfc\" type=\"text\" class=\"form-control form-control-sm w-auto m-1\">"+
	"        </div>    "+
	"    </div>"+
	"    <div style=\"min-width:33%;\">"+
	"        <div class=\"d-flex flex-wrap align-items-center\">"+
	"            <label for=\"company_country\" class=\"form-label fw-bold m-1 col-4\">*PAIS</label>"+
	"            <input required data-name=\"country_name\" id=\"company_country\" type=\"text\" class=\"form-control form-control-sm w-auto m-1\">"+
	"        </div>"+
	"        <div class=\"d-flex flex-wrap align-items-center\">"+
	"            <label for=\"company_state\" class=\"form-label fw-bold m-1 col-4\">*ESTADO</label>"+
	"            <input required data-name=\"state_name\" id=\"company_state\" type=\"text\" class=\"form-control form-control-sm w-auto m-1\">"+
	"        </div>"+
	"        <div class=\"d-flex flex-wrap align-items-center\">"+
	"            <label for=\"company_city\" class=\"form-label fw-bold m-1 col-4\">*MUNICIPIO</label>"+
	"            <input required data-name=\"city_name\" id=\"company_city\" type=\"text\" class=\"form-control form-control-sm w-auto m-1\">"+
	"        </div>"+
	"        <div class=\"d-flex flex-wrap align-items-center\">"+
	"            <label for=\"company_colony\" class=\"form-label fw-bold m-1 col-4\">*COLONIA</label>"+
	"            <input required data-name=\"colony_name\" id=\"company_colony\" type=\"text\" class=\"form-control form-control-sm w-auto m-1\">"+
	"        </div>"+
	"        <div class=\"d-flex flex-wrap align-items-center\">"+
	"            <label for=\"company_street_id\" class=\"form-label fw-bold m-1 col-4\">*CALLE</label>"+
	"            <input required data-name=\"street_name\" name=\"company_street_id\" id=\"company_street_id\" type=\"text\" class=\"form-control form-control-sm w-auto m-1\">"+
	"        </div>"+
	"        <div class=\"d-flex flex-wrap align-items-center\">"+
	"            <label for=\"company_noext\" class=\"form-label fw-bold m-1 col-4\">*NO. EXT.</label>"+
	"            <input required name=\"company_noext\" id=\"company_noext\" type=\"text\" class=\"form-control form-control-sm w-auto m-1\">"+
	"        </div>"+
	"        <div class=\"d-flex flex-wrap align-items-center\">"+
	"            <label for=\"company_noint\" class=\"form-label fw-bold m-1 col-4\">NO. INT.</label>"+
	"            <input name=\"company_noint\" id=\"company_noint\" type=\"text\" class=\"form-control form-control-sm w-auto m-1\">"+
	"        </div>"+
	"        <div class=\"d-flex flex-wrap align-items-center\">"+
	"            <label for=\"company_cp\" class=\"form-label fw-bold m-1 col-4\">C.P.</label>"+
	"            <input name=\"company_cp\" id=\"company_cp\" type=\"text\" class=\"form-control form-control-sm w-auto m-1\">"+
	"        </div>"+
	"		<div class=\"d-flex flex-wrap align-items-center\">"+
	"            <label for=\"company_st\" class=\"form-label fw-bold m-1 col-4\">ESTATUS</label>"+
	"            <input checked name=\"company_st\" id=\"company_st\" type=\"checkbox\" class=\"form-check-input m-1\">"+
	"        </div>"+
	"		<input name=\"company_logo\" id=\"company_logo\" data-name=\"logo\" type=\"file\" class=\"d-none\">"+
	"		<input data-name=\"dt\" id=\"company_dt\" type=\"text\" class=\"d-none\">"+
	"		<input data-name=\"ui\" id=\"company_ui\" type=\"text\" class=\"d-none\">"+
	"		<input data-name=\"st\" id=\"company_st\" type=\"text\" class=\"d-none\">"+
	"    </div>"+
	"    </form>"+
	"	<div class=\"d-flex flex-wrap p-3 m-2\">"+
	"		<div>"+
	"			<img data-name=\"logo\" id=\"company_logo1\" src=\"\" class=\"logo m-3\" style=\"height: 100px;\">"+
	"		</div>"+
	"		"+
	"	"+
	"</div>"+
	"</div>"+
	"		<div class=\"m-2\">"+
	"		<table class=\"table table-striped\" id=\"companiestable\">"+
	"			<thead><tr></tr></thead>"+
	"			<tbody></tbody>"+
	"		</table>"+
	"	</div>"+
"</div>"+
                "<div class=\"carousel-item\">"+
				"    <form id=\"sedeform\" data-name=\"form\">"+
				"<div class=\"d-flex flex-wrap p-3\">"+
	"    <div style=\"min-width:33%;\">"+
	"		        <div class=\"d-flex flex-wrap align-items-center\">"+
	"            <label for=\"sede_id\" class=\"form-label fw-bold m-1 col-4\">#</label>"+
	"            <input data-name=\"id\" name=\"sede_id\" id=\"sede_id\" type=\"text\" class=\"form-control form-control-sm w-auto m-1\" disabled>"+
	"        </div>"+
	"		<div class=\"d-flex flex-wrap align-items-center\">"+
	"            <label for=\"sede_company_id\" class=\"form-label fw-bold m-1 col-4\">*COMPAÑIA</label>"+
	"            <select name=\"sede_company_id\" id=\"sede_company_id\" type=\"text\" class=\"form-select form-control-sm w-auto m-1\"></select>"+
	"        </div>"+
	"        <div class=\"d-flex flex-wrap align-items-center\">"+
	"            <label for=\"sede_name\" class=\"form-label fw-bold m-1 col-4\">*NOMBRE</label>"+
	"            <input name=\"sede_name\" id=\"sede_name\" type=\"text\" class=\"form-control form-control-sm w-auto m-1\">"+
	"        </div>"+
	"        <div class=\"d-flex flex-wrap align-items-center\">"+
	"            <label for=\"sede_legalname\" class=\"form-label fw-bold m-1 col-4\">*NOMBRE LEGAL</label>"+
	"            <input  name=\"sede_legalname\" id=\"sede_legalname\" type=\"text\" class=\"form-control form-control-sm w-auto m-1\">"+
	"        </div>"+
	"        <div class=\"d-flex flex- align-items-center\">"+
	"            <label for=\"sede_rfc\" class=\"form-label fw-bold m-1 col-4\">*RFC</label>"+
	"            <input name=\"sede_rfc\" id=\"sede_rfc\" type=\"text\" class=\"form-control form-control-sm w-auto m-1\">"+
	"        </div>    "+
	"    </div>"+
	"    <div style=\"min-width:33%;\">"+
	"        <div class=\"d-flex flex-wrap align-items-center\">"+
	"            <label for=\"sede_country\" class=\"form-label fw-bold m-1 col-4\">*PAIS</label>"+
	"            <input data-name=\"country_name\" id=\"sede_country\" type=\"text\" class=\"form-control form-control-sm w-auto m-1\">"+
	"        </div>"+
	"        <div class=\"d-flex flex-wrap align-items-center\">"+
	"            <label for=\"sede_state\" class=\"form-label fw-bold m-1 col-4\">*ESTADO</label>"+
	"            <input data-name=\"state_name\" id=\"sede_state\" type=\"text\" class=\"form-control form-control-sm w-auto m-1\">"+
	"        </div>"+
	"        <div class=\"d-flex flex-wrap align-items-center\">"+
	"            <label for=\"sede_city\" class=\"form-label fw-bold m-1 col-4\">*MUNICIPIO</label>"+
	"            <input data-name=\"city_name\" id=\"sede_city\" type=\"text\" class=\"form-control form-control-sm w-auto m-1\">"+
	"        </div>"+
	"        <div class=\"d-flex flex-wrap align-items-center\">"+
	"            <label for=\"sede_colony\" class=\"form-label fw-bold m-1 col-4\">*COLONIA</label>"+
	"            <input data-name=\"colony_name\" id=\"sede_colony\" type=\"text\" class=\"form-control form-control-sm w-auto m-1\">"+
	"        </div>"+
	"        <div class=\"d-flex flex-wrap align-items-center\">"+
	"            <label for=\"sede_street_id\" class=\"form-label fw-bold m-1 col-4\">*CALLE</label>"+
	"            <input data-name=\"street_name\" name=\"sede_street_id\" id=\"sede_street_id\" type=\"text\" class=\"form-control form-control-sm w-auto m-1\">"+
	"        </div>"+
	"        <div class=\"d-flex flex-wrap align-items-center\">"+
	"            <label for=\"sede_noext\" class=\"form-label fw-bold m-1 col-4\">*NO. EXT.</label>"+
	"            <input name=\"sede_noext\" id=\"sede_noext\" type=\"text\" class=\"form-control form-control-sm w-auto m-1\">"+
	"        </div>"+
	"        <div class=\"d-flex flex-wrap align-items-center\">"+
	"            <label for=\"sede_noint\" class=\"form-label fw-bold m-1 col-4\">NO. INT.</label>"+
	"            <input name=\"sede_noint\" id=\"sede_noint\" type=\"text\" class=\"form-control form-control-sm w-auto m-1\">"+
	"        </div>"+
	"        <div class=\"d-flex flex-wrap align-items-center\">"+
	"            <label for=\"sede_cp\" class=\"form-label fw-bold m-1 col-4\">C.P.</label>"+
	"            <input name=\"sede_cp\" id=\"sede_cp\" type=\"text\" class=\"form-control form-control-sm w-auto m-1\">"+
	"        </div>"+
	"		<div class=\"d-flex flex-wrap align-items-center\">"+
	"            <label for=\"sede_st\" class=\"form-label fw-bold m-1 col-4\">ESTATUS</label>"+
	"            <input checked name=\"sede_st\" id=\"sede_st\" type=\"checkbox\" class=\"form-check-input m-1\">"+
	"        </div>"+
	"    </div>"+
	"   	<input name=\"sede_logo\" id=\"sede_logo\" data-name=\"logo\" type=\"file\" class=\"d-none\"> "+
	"	<input data-name=\"dt\" id=\"sede_dt\" type=\"text\" class=\"d-none\">"+
	"	<input data-name=\"ui\" id=\"sede_ui\" type=\"text\" class=\"d-none\">"+
	"	<input data-name=\"st\" id=\"sede_st\" type=\"text\" class=\"d-none\">"+
	"</form>"+
	"	<div class=\"d-flex flex-wrap p-3 m-2\">"+
	"		<div>"+
	"			<img data-name=\"logo\" id=\"sede_logo1\" src=\"\" class=\"logo m-3\" style=\"height: 100px;\">"+
	"		</div>"+
	"		"+
	"	"+
	"</div>"+
	"	<div class=\"m-2\">"+
	"		<table class=\"table table-striped\" id=\"sedetable\">"+
	"			<thead><tr></tr></thead>"+
	"			<tbody></tbody>"+
	"		</table>"+
	"	</div>"+
"</div>"+
                "</div>"+
                "</div>"+
		"</div>",
        view_title = "LABORATORIES SYSTEM - COMPAÑIAS",
        view_dt = DateTime.Now,
        view_st = true
               },
                          new lab_views{
                view_name = "proveedores",
                view_content = 
                ""+
                "<div class=\"container\">"+
                "    <nav aria-label=\"Page navigation example\">"+
                "        <div>"+
                "            <div class=\"d-flex flex-wrap justify-content-start border-bottom mb-2\">"+
                "                <button class=\"btn btn-dark bi bi-sd-card m-2\"></button>"+
		        "				<button class=\"btn btn-dark bi bi-file-minus m-2\"></button>"+
                "            </div>"+
                "                   "+
                "        </div>"+
                "    </nav>"+
				"<form id=\"providerform\" data-name=\"form\">"+
                "<div class=\"d-flex flex-wrap p-3\">"+
	"    <div style=\"min-width:33%;\">"+
	"		        <div class=\"d-flex flex-wrap align-items-center\">"+
	"            <label for=\"prov_id\" class=\"form-label fw-bold m-1 col-4\">#</label>"+
	"            <input data-name=\"id\" id=\"prov_id\" type=\"text\" class=\"form-control form-control-sm w-auto m-1\" disabled>"+
	"        </div>"+
	"		<div class=\"d-flex flex-wrap align-items-center\">"+
	"            <label for=\"prov_prov_id\" class=\"form-label fw-bold m-1 col-4\">PERTENECE</label>"+
	"            <select name=\"prov_prov_id\" id=\"prov_prov_id\" type=\"text\" class=\"form-select form-select-sm w-auto m-1\"></select>"+
	"        </div>"+
	"        <div class=\"d-flex flex-wrap align-items-center\">"+
	"            <label for=\"prov_name\" class=\"form-label fw-bold m-1 col-4\">*NOMBRE</label>"+
	"            <input name=\"prov_name\" id=\"prov_name\" type=\"text\" class=\"form-control form-control-sm w-auto m-1\">"+
	"        </div>"+
	"        <div class=\"d-flex flex-wrap align-items-center\">"+
	"            <label for=\"prov_legalname\" class=\"form-label fw-bold m-1 col-4\">*NOMBRE LEGAL</label>"+
	"            <input name=\"prov_legalname\" id=\"prov_legalname\" type=\"text\" class=\"form-control form-control-sm w-auto m-1\">"+
	"        </div>"+
	"        <div class=\"d-flex flex- align-items-center\">"+
	"            <label for=\"prov_rfc\" class=\"form-label fw-bold m-1 col-4\">*RFC</label>"+
	"            <input name=\"prov_rfc\" id=\"prov_rfc\" type=\"text\" class=\"form-control form-control-sm w-auto m-1\">"+
	"        </div>    "+
	"    </div>"+
	"    <div style=\"min-width:33%;\">"+
	"        <div class=\"d-flex flex-wrap align-items-center\">"+
	"            <label for=\"prov_country\" class=\"form-label fw-bold m-1 col-4\">*PAIS</label>"+
	"            <input data-name=\"country_name\" id=\"prov_country\" type=\"text\" class=\"form-control form-control-sm w-auto m-1\">"+
	"        </div>"+
	"        <div class=\"d-flex flex-wrap align-items-center\">"+
	"            <label for=\"prov_state\" class=\"form-label fw-bold m-1 col-4\">*ESTADO</label>"+
	"            <input data-name=\"state_name\" id=\"prov_state\" type=\"text\" class=\"form-control form-control-sm w-auto m-1\">"+
	"        </div>"+
	"        <div class=\"d-flex flex-wrap align-items-center\">"+
	"            <label for=\"prov_city\" class=\"form-label fw-bold m-1 col-4\">*MUNICIPIO</label>"+
	"            <input data-name=\"city_name\" id=\"prov_city\" type=\"text\" class=\"form-control form-control-sm w-auto m-1\">"+
	"        </div>"+
	"        <div class=\"d-flex flex-wrap align-items-center\">"+
	"            <label for=\"prov_colony\" class=\"form-label fw-bold m-1 col-4\">*COLONIA</label>"+
	"            <input data-name=\"colony_name\" id=\"prov_colony\" type=\"text\" class=\"form-control form-control-sm w-auto m-1\">"+
	"        </div>"+
	"        <div class=\"d-flex flex-wrap align-items-center\">"+
	"            <label for=\"prov_street_id\" class=\"form-label fw-bold m-1 col-4\">*CALLE</label>"+
	"            <input data-name=\"street_name\" name=\"prov_street_id\" id=\"prov_street_id\" type=\"text\" class=\"form-control form-control-sm w-auto m-1\">"+
	"        </div>"+
	"        <div class=\"d-flex flex-wrap align-items-center\">"+
	"            <label for=\"prov_noext\" class=\"form-label fw-bold m-1 col-4\">*NO. EXT.</label>"+
	"            <input name=\"prov_noext\" id=\"prov_noext\" type=\"text\" class=\"form-control form-control-sm w-auto m-1\">"+
	"        </div>"+
	"        <div class=\"d-flex flex-wrap align-items-center\">"+
	"            <label for=\"prov_noint\" class=\"form-label fw-bold m-1 col-4\">NO. INT.</label>"+
	"            <input name=\"prov_noint\" id=\"prov_noint\" type=\"text\" class=\"form-control form-control-sm w-auto m-1\">"+
	"        </div>"+
	"        <div class=\"d-flex flex-wrap align-items-center\">"+
	"            <label for=\"prov_cp\" class=\"form-label fw-bold m-1 col-4\">C.P.</label>"+
	"            <input name=\"prov_cp\" id=\"prov_cp\" type=\"text\" class=\"form-control form-control-sm w-auto m-1\">"+
	"        </div>"+
	"		<div class=\"d-flex flex-wrap align-items-center\">"+
	"            <label for=\"prov_cp\" class=\"form-label fw-bold m-1 col-4\">ESTATUS</label>"+
	"            <input checked name=\"prov_st\" id=\"prov_st\" type=\"checkbox\" class=\"form-check-input m-1\">"+
	"        </div>"+
	"    </div>"+
	"    	<input type=\"file\" data-name=\"logo\" class=\"d-none\" id=\"prov_logo\" name=\"prov_logo\">"+
	"	<input type=\"text\" data-name=\"dt\" class=\"d-none\" id=\"prov_dt\" name=\"prov_dt\">"+
	"	<input type=\"text\" data-name=\"ui\" class=\"d-none\" id=\"prov_ui\" name=\"prov_ui\">"+
	"	<input type=\"text\" data-name=\"st\" class=\"d-none\" id=\"prov_st\" name=\"prov_st\">"+
	"</form></div>"+
	"	<div class=\"d-flex flex-wrap p-3 m-2\">"+
	"		<div>"+
	"			<img data-name=\"logo\" id=\"prov_logo1\" src=\"\" class=\"logo m-3\" style=\"width: 100px;\">"+
	"		</div>"+
	"		"+
	"	"+
	""+
	""+
	"</div>"+
	"	<div class=\"m-2\">"+
	"		<table class=\"table table-striped\" id=\"providerstable\">"+
	"			<thead><tr></tr></thead>"+
	"			<tbody></tbody>"+
	"		</table>"+
	"	</div>"+
"</div>"+
                ""+
                "",
                view_title = "LABORATORIES SYSTEM - PROVEEDORES",
                view_dt = DateTime.Now,
                view_st = true
               },
               new lab_views{
                view_name = "clientes",
                view_content = 
                "<div class=\"container\">"+
                "    <nav aria-label=\"Page navigation example\">"+
                "        <div>"+
                "            <div class=\"d-flex flex-wrap justify-content-start border-bottom mb-2\">"+
                "                <button class=\"btn btn-dark bi bi-sd-card m-2\"></button>"+
		        "				<button class=\"btn btn-dark bi bi-file-minus m-2\"></button>"+
                "            </div>"+
                "            <ul class=\"pagination\">"+
				"                <li class=\"page-item\"><a class=\"page-link active\" href=\"#\" data-bs-slide-to=\"0\" data-bs-target=\"#clients\">CLIENTES</a></li>"+
				"                <li class=\"page-item\"><a class=\"page-link\" href=\"#\" data-bs-slide-to=\"1\" data-bs-target=\"#clients\">SUBCLIENTES</a></li>"+
                "            </ul>"+
                "        </div>"+
                "    </nav>"+
                "<div class=\"carousel slide border rounded\" data-bs-rire=\"null\" id=\"clients\">"+
                "<div class=\"carousel-inner h-75 overflow-auto\">"+
                "<div class=\"carousel-item active\">"+
				"<form id=\"clientform\" dataname=\"form\" method=\"post\">"+
                "<div class=\"d-flex flex-wrap p-3\">"+
	"    <div style=\"min-width:33%;\">"+
	"		        <div class=\"d-flex flex-wrap align-items-center\">"+
	"            <label for=\"cnt_id\" class=\"form-label fw-bold m-1 col-4\">#</label>"+
	"            <input data-name=\"id\" name=\"cnt_id\" id=\"cnt_id\" type=\"text\" class=\"form-control form-control-sm w-auto m-1\" disabled>"+
	"        </div>"+
	"        <div class=\"d-flex flex-wrap align-items-center\">"+
	"            <label for=\"cnt_name\" class=\"form-label fw-bold m-1 col-4\">*NOMBRE</label>"+
	"            <input required name=\"cnt_name\" id=\"cnt_name\" type=\"text\" class=\"form-control form-control-sm w-auto m-1\">"+
	"        </div>"+
	"        <div class=\"d-flex flex-wrap align-items-center\">"+
	"            <label for=\"cnt_legalname\" class=\"form-label fw-bold m-1 col-4\">*NOMBRE LEGAL</label>"+
	"            <input required name=\"cnt_legalname\" id=\"cnt_legalname\" type=\"text\" class=\"form-control form-control-sm w-auto m-1\">"+
	"        </div>"+
	"        <div class=\"d-flex flex- align-items-center\">"+
	"            <label for=\"cnt_rfc\" class=\"form-label fw-bold m-1 col-4\">*RFC</label>"+
	"            <input required name=\"cnt_rfc\" id=\"cnt_rfc\" type=\"text\" class=\"form-control form-control-sm w-auto m-1\">"+
	"        </div>    "+
	"    </div>"+
	"    <div style=\"min-width:33%;\">"+
	"        <div class=\"d-flex flex-wrap align-items-center\">"+
	"            <label for=\"cnt_country\" class=\"form-label fw-bold m-1 col-4\">*PAIS</label>"+
	"            <input required data-name=\"country_name\" id=\"cnt_country\" type=\"text\" class=\"form-control form-control-sm w-auto m-1\">"+
	"        </div>"+
	"        <div class=\"d-flex flex-wrap align-items-center\">"+
	"            <label for=\"cnt_state\" class=\"form-label fw-bold m-1 col-4\">*ESTADO</label>"+
	"            <input required data-name=\"state_name\" id=\"cnt_state\" type=\"text\" class=\"form-control form-control-sm w-auto m-1\">"+
	"        </div>"+
	"        <div class=\"d-flex flex-wrap align-items-center\">"+
	"            <label for=\"cnt_city\" class=\"form-label fw-bold m-1 col-4\">*MUNICIPIO</label>"+
	"            <input required data-name=\"city_name\" id=\"cnt_city\" type=\"text\" class=\"form-control form-control-sm w-auto m-1\">"+
	"        </div>"+
	"        <div class=\"d-flex flex-wrap align-items-center\">"+
	"            <label for=\"cnt_colony\" class=\"form-label fw-bold m-1 col-4\">*COLONIA</label>"+
	"            <input required data-name=\"colony_name\" id=\"cnt_colony\" type=\"text\" class=\"form-control form-control-sm w-auto m-1\">"+
	"        </div>"+
	"        <div class=\"d-flex flex-wrap align-items-center\">"+
	"            <label for=\"cnt_street_id\" class=\"form-label fw-bold m-1 col-4\">*CALLE</label>"+
	"            <input required data-name=\"street_name\" name=\"cnt_street_id\" id=\"cnt_street_id\" type=\"text\" class=\"form-control form-control-sm w-auto m-1\">"+
	"        </div>"+
	"        <div class=\"d-flex flex-wrap align-items-center\">"+
	"            <label for=\"cnt_noext\" class=\"form-label fw-bold m-1 col-4\">*NO. EXT.</label>"+
	"            <input required name=\"cnt_noext\" id=\"cnt_noext\" type=\"text\" class=\"form-control form-control-sm w-auto m-1\">"+
	"        </div>"+
	"        <div class=\"d-flex flex-wrap align-items-center\">"+
	"            <label for=\"cnt_noint\" class=\"form-label fw-bold m-1 col-4\">NO. INT.</label>"+
	"            <input name=\"cnt_noint\" id=\"cnt_noint\" type=\"text\" class=\"form-control form-control-sm w-auto m-1\">"+
	"        </div>"+
	"        <div class=\"d-flex flex-wrap align-items-center\">"+
	"            <label for=\"cnt_cp\" class=\"form-label fw-bold m-1 col-4\">C.P.</label>"+
	"            <input name=\"cnt_cp\" id=\"cnt_cp\" type=\"text\" class=\"form-control form-control-sm w-auto m-1\">"+
	"        </div>"+
	"		<div class=\"d-flex flex-wrap align-items-center\">"+
	"            <label for=\"cnt_st\" class=\"form-label fw-bold m-1 col-4\">ESTATUS</label>"+
	"            <input checked name=\"cnt_st\" id=\"cnt_st\" type=\"checkbox\" class=\"form-check-input m-1\">"+
	"        </div>"+
	"		<input name=\"cnt_logo\" id=\"cnt_logo\" data-name=\"logo\" type=\"file\" class=\"d-none\">"+
	"		<input data-name=\"dt\" id=\"cnt_dt\" type=\"text\" class=\"d-none\">"+
	"		<input data-name=\"ui\" id=\"cnt_ui\" type=\"text\" class=\"d-none\">"+
	"		<input data-name=\"st\" id=\"cnt_st\" type=\"text\" class=\"d-none\">"+
	"    </div>"+
	"    </form>"+
	"	<div class=\"d-flex flex-wrap p-3 m-2\">"+
	"		<div>"+
	"			<img data-name=\"logo\" id=\"cnt_logo1\" src=\"\" class=\"logo m-3\" style=\"height: 100px;\">"+
	"		</div>"+
	"		"+
	"	"+
	"</div>"+
	"</div>"+
	"		<div class=\"m-2\">"+
	"		<table class=\"table table-striped\" id=\"clientstable\">"+
	"			<thead><tr></tr></thead>"+
	"			<tbody></tbody>"+
	"		</table>"+
	"	</div>"+
"</div>"+
                "<div class=\"carousel-item\">"+
				"    <form id=\"subclientform\" data-name=\"form\">"+
				"<div class=\"d-flex flex-wrap p-3\">"+
	"    <div style=\"min-width:33%;\">"+
	"		        <div class=\"d-flex flex-wrap align-items-center\">"+
	"            <label for=\"subclient_id\" class=\"form-label fw-bold m-1 col-4\">#</label>"+
	"            <input data-name=\"id\" name=\"subclient_id\" id=\"subclient_id\" type=\"text\" class=\"form-control form-control-sm w-auto m-1\" disabled>"+
	"        </div>"+
	"		<div class=\"d-flex flex-wrap align-items-center\">"+
	"            <label for=\"subclient_cnt_id\" class=\"form-label fw-bold m-1 col-4\">*CLIENTE</label>"+
	"            <select name=\"subclient_cnt_id\" id=\"subclient_cnt_id\" type=\"text\" class=\"form-select form-control-sm w-auto m-1\"></select>"+
	"        </div>"+
	"        <div class=\"d-flex flex-wrap align-items-center\">"+
	"            <label for=\"subclient_name\" class=\"form-label fw-bold m-1 col-4\">*NOMBRE</label>"+
	"            <input name=\"subclient_name\" id=\"subclient_name\" type=\"text\" class=\"form-control form-control-sm w-auto m-1\">"+
	"        </div>"+
	"        <div class=\"d-flex flex-wrap align-items-center\">"+
	"            <label for=\"subclient_legalname\" class=\"form-label fw-bold m-1 col-4\">*NOMBRE LEGAL</label>"+
	"            <input  name=\"subclient_legalname\" id=\"subclient_legalname\" type=\"text\" class=\"form-control form-control-sm w-auto m-1\">"+
	"        </div>"+
	"        <div class=\"d-flex flex- align-items-center\">"+
	"            <label for=\"subclient_rfc\" class=\"form-label fw-bold m-1 col-4\">*RFC</label>"+
	"            <input name=\"subclient_rfc\" id=\"subclient_rfc\" type=\"text\" class=\"form-control form-control-sm w-auto m-1\">"+
	"        </div>    "+
	"    </div>"+
	"    <div style=\"min-width:33%;\">"+
	"        <div class=\"d-flex flex-wrap align-items-center\">"+
	"            <label for=\"subclient_country\" class=\"form-label fw-bold m-1 col-4\">*PAIS</label>"+
	"            <input data-name=\"country_name\" id=\"subclient_country\" type=\"text\" class=\"form-control form-control-sm w-auto m-1\">"+
	"        </div>"+
	"        <div class=\"d-flex flex-wrap align-items-center\">"+
	"            <label for=\"subclient_state\" class=\"form-label fw-bold m-1 col-4\">*ESTADO</label>"+
	"            <input data-name=\"state_name\" id=\"subclient_state\" type=\"text\" class=\"form-control form-control-sm w-auto m-1\">"+
	"        </div>"+
	"        <div class=\"d-flex flex-wrap align-items-center\">"+
	"            <label for=\"subclient_city\" class=\"form-label fw-bold m-1 col-4\">*MUNICIPIO</label>"+
	"            <input data-name=\"city_name\" id=\"subclient_city\" type=\"text\" class=\"form-control form-control-sm w-auto m-1\">"+
	"        </div>"+
	"        <div class=\"d-flex flex-wrap align-items-center\">"+
	"            <label for=\"subclient_colony\" class=\"form-label fw-bold m-1 col-4\">*COLONIA</label>"+
	"            <input data-name=\"colony_name\" id=\"subclient_colony\" type=\"text\" class=\"form-control form-control-sm w-auto m-1\">"+
	"        </div>"+
	"        <div class=\"d-flex flex-wrap align-items-center\">"+
	"            <label for=\"subclient_street_id\" class=\"form-label fw-bold m-1 col-4\">*CALLE</label>"+
	"            <input data-name=\"street_name\" name=\"subclient_street_id\" id=\"subclient_street_id\" type=\"text\" class=\"form-control form-control-sm w-auto m-1\">"+
	"        </div>"+
	"        <div class=\"d-flex flex-wrap align-items-center\">"+
	"            <label for=\"subclient_noext\" class=\"form-label fw-bold m-1 col-4\">*NO. EXT.</label>"+
	"            <input name=\"subclient_noext\" id=\"subclient_noext\" type=\"text\" class=\"form-control form-control-sm w-auto m-1\">"+
	"        </div>"+
	"        <div class=\"d-flex flex-wrap align-items-center\">"+
	"            <label for=\"subclient_noint\" class=\"form-label fw-bold m-1 col-4\">NO. INT.</label>"+
	"            <input name=\"subclient_noint\" id=\"subclient_noint\" type=\"text\" class=\"form-control form-control-sm w-auto m-1\">"+
	"        </div>"+
	"        <div class=\"d-flex flex-wrap align-items-center\">"+
	"            <label for=\"subclient_cp\" class=\"form-label fw-bold m-1 col-4\">C.P.</label>"+
	"            <input name=\"subclient_cp\" id=\"subclient_cp\" type=\"text\" class=\"form-control form-control-sm w-auto m-1\">"+
	"        </div>"+
	"		<div class=\"d-flex flex-wrap align-items-center\">"+
	"            <label for=\"subclient_st\" class=\"form-label fw-bold m-1 col-4\">ESTATUS</label>"+
	"            <input checked name=\"subclient_st\" id=\"subclient_st\" type=\"checkbox\" class=\"form-check-input m-1\">"+
	"        </div>"+
	"    </div>"+
	"   	<input name=\"subclient_logo\" id=\"subclient_logo\" data-name=\"logo\" type=\"file\" class=\"d-none\"> "+
	"	<input data-name=\"dt\" id=\"subclient_dt\" type=\"text\" class=\"d-none\">"+
	"	<input data-name=\"ui\" id=\"subclient_ui\" type=\"text\" class=\"d-none\">"+
	"	<input data-name=\"st\" id=\"subclient_st\" type=\"text\" class=\"d-none\">"+
	"</form>"+
	"	<div class=\"d-flex flex-wrap p-3 m-2\">"+
	"		<div>"+
	"			<img data-name=\"logo\" id=\"subclient_logo1\" src=\"\" class=\"logo m-3\" style=\"height: 100px;\">"+
	"		</div>"+
	"		"+
	"	"+
	"</div>"+
	"	<div class=\"m-2\">"+
	"		<table class=\"table table-striped\" id=\"subclienttable\">"+
	"			<thead><tr></tr></thead>"+
	"			<tbody></tbody>"+
	"		</table>"+
	"	</div>"+
"</div>"+
                "</div>"+
                "</div>"+
		"</div>",
                view_title = "LABORATORIES SYSTEM - CLIENTES",
                view_dt = DateTime.Now,
                view_st = true
               },
               new lab_views{
                view_name = "vistas",
                view_content = "<div clas=\"container-fluid\">"+
				"<div class=\"d-flex flex-wrap p-2 align-items-center\">"+
				"<label class=\"form-label fw-bold\" for=\"buscarview\">*NOMBRE</label>"+
				"<input type=\"search\" id=\"buscarview\"class=\"form-control form-control-sm w-auto m-1\">"+
				"<button class=\"btn btn-dark bi bi-search m-1\" id=\"searchviewbtn\"></button>"+
				"<label for=\"viewtitle\" class=\"form-label fw-bold\">*TITULO</label>"+
				"<input placeholder=\"LABORATORIES - \" type=\"text\" class=\"form-control form-control-sm w-auto m-1\" id=\"viewtitle\">"+
				"<label for=\"viewst\" class=\"form-label fw-bold\">ESTATUS</label>"+
				"<input checked type=\"checkbox\" id=\"viewst\" class=\"form-check-input m-1\">"+
				"<button class=\"btn btn-dark bi bi-sd-card m-1\" id=\"saveviewbtn\"></button>"+
				"</div>"+
				""+
                "    <div class=\"d-flex flex-wrap\">"+
                "       <div id=\"cblocks\">"+
                "       <div id=\"blocks\"></div>"+
                "     </div>"+
                "       <div class=\"overflow-scroll bg-dark\">"+
                "        <div id=\"editor\"></div>"+
                "      </div>"+
                "</div>"+
				"<div class=\"d-flex flex-row\">"+
				"<textarea class=\"form-control\" id=\"view_codigo\"></textarea>"+
				"</div>"+
				"</div>",
                view_title = "LABORATORIE SYSTEM - VISTAS",
                view_dt = DateTime.Now,
                view_st = true
               },

        };
    } 
}
