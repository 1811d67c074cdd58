/*
 * Declares two contracts for image filters: one for code that transforms a Bitmap using an untyped
 * parameter object and exposes a settable error message, and one for descriptive data about a
 * filter, such as its category, file and DLL paths, GUID and accepted pixel formats.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace ApplicationGeneral
{
   public interface IFPFilterMethods
   {
       // This method runs a filter on an image
       Bitmap RunFilter(Bitmap image,object param);
              
       /// <summary>
       /// Read-write, so an implementation can set it itself.
       /// </summary>
       string ErrorMessage{ get; set;} 
   }
   
   public interface IFPFilter
   {
         string           Name                        {get;set;}
         string           FilterCategory              {get;set;} 
         string           Description                 {get;set;}
         object           FilterDefinition            {get;set;}
         string           FileName                    {get;set;}
         List<string>     SupportedPixelFormats       {get;set;}
         /// <summary>
         /// Get-only text form of the formats, while the list above is settable.
         /// </summary>
         string           SupportedPixelFormatsAsString{get;}
         string           ConvertToThisPixelFormat    {get;set;}      
         string           FilterType                  {get;set;}
         string           PathToDll                   {get;set;}
         string           FilterGuid                  {get;set;}
         /// <summary>
         /// Get-only, like Version below, so callers cannot assign either.
         /// </summary>
         string           DefaultParameters           {get;}
         string           Version                     {get;}
   }
} // end of namespace ApplicationGeneral
