/*
 * Declares the shared vocabulary of the footprint service: key strings, page and sync enums, a
 * one-argument callback delegate, and the interface that hosts drive through app lifecycle calls,
 * location updates, queries, navigation and change events.
 */
using System;
using System.Collections.Generic;
using System.Device.Location;
using System.Windows;
using System.Windows.Navigation;

namespace BRARIBEX.FootprintsWrapper
{
    /// <summary>
    /// Each key is compared by its string value, not by its field name.
    /// </summary>
    public class FootprintServiceConst
    {
        public static readonly String Key_SaveFootprint = "Key_SaveFootprint";
        public static readonly String Key_FootprintPicker_GeoCode = "Key_FootprintPicker_FootprintData";
        public static readonly String Key_CategoryType = "Key_CategoryType";
        public static readonly String Key_FootprintUUID = "Key_FootprintUUID";
    }

    public enum AddFootprintType
    {
        Home,
        POI,
        CarMode,
        CarModeWithNavigation
    }

    public enum FootprintUIType
    {
        AddFootprint,
        FootprintPicker,
        FootprintPickerAndBack,
        MyHome,
        FootprintViewList,
        FootprintDetail,
        AddFootprintFromCarMode
    }

    public enum SyncStatus
    {
        None,
        Start,
        NotFinished,
        Completed
    }

    /// <summary>
    /// A single-argument callback, used as the signature of every event on the service.
    /// </summary>
    public delegate void BRARIBEXAction<T>(T obj);

    public interface IFootprintService
    {
        void OnAppLaunched();
        void OnAppActivate();
        void OnAppDeactivated();
        void OnAppClosed();

        /// <summary>
        /// Results are pushed in by the caller, and the Boolean flag reports whether the lookup
        /// succeeded.
        /// </summary>
        void UpdateMyLocation(Boolean bOK, GeoCoordinate myLocation);
        void UpdateMyAddress(Boolean bOK, String strAddress, String strCityName);

        Byte[] GetBackgroundOfLastUpdateFootprint();
        GeoCoordinate GetDefaultLocation();
        IList<CategoryData> GetValidCategories();
        IList<FootprintData> GetRecentFootprints();
        Boolean IsFromTile();
        /// <summary>
        /// The caller supplies the NavigationService that performs the page change.
        /// </summary>
        void NavigateTo(FootprintUIType page, NavigationService NavSvc);

        /// <summary>
        /// These events announce new category lists, sync progress and a new background image.
        /// </summary>
        event BRARIBEXAction<IList<CategoryData>> ValidCategoriesChanged;
        event BRARIBEXAction<SyncStatus> SyncStatusChanged;
        event BRARIBEXAction<Byte[]> BackgroundOfLastUpdateFootprintChanged;
    }
}
