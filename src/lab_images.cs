/*
 * Declares the image entity: an int key, a name of up to 100 characters, raw image bytes, and a
 * DateTime, nullable int and bool trio.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;

namespace laboratorieService
{
    #region Images
    public class lab_images
    {
        [Key]
        public int img_id { get; set; }

        [MaxLength(100)]
        public string? img_name { get; set; }

        public byte[]? img_image { get; set; }

        public DateTime img_dt { get; set; }
        public int? img_ui { get; set; }
        public bool img_st { get; set; }
    }
    #endregion
}
