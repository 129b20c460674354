using Peldevio.ApplicationFramework.Common.Graphics.Logic;
using Peldevio.ApplicationFramework.Common.Utilities;
using Peldevio.ApplicationFramework.Controls.Commands;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Resources.Texts;

namespace Peldevio.ApplicationFramework.Controls.RibbonContent
{
    /// <summary>
    /// Property bilgilerini tutan sınıf
    /// </summary>
    public class ColorPropertyInfo
    {
        /// <summary>
        /// The wrapped fill info is the live target: setting BrushCF writes back into it, so edits
        /// reach the object at once.
        /// </summary>
        private readonly IFillInfo fillInfo;

        private BrushCF brushCF;
        private IObjectPropertyService _objectPropertyService;

        /// <summary>
        /// Yeni bir ColorPropertyInfo instance'ı oluşturur.
        /// </summary>
        /// <param name="fillInfo">Doldurma bilgisi</param>
        public ColorPropertyInfo(IFillInfo fillInfo)
        {
            this.fillInfo = fillInfo;
            // The converted brush is captured once here; the container keeps this instance as the
            // original value that Cancel restores.
            brushCF = BrushConverterHelper.ConvertToBrushCF(fillInfo.Brush);
        }

        /// <summary>
        /// Property'nin adı
        /// </summary>
        public string PropertyName => fillInfo.DependencyProperty.Name;
        
        /// <summary>
        /// Property'nin görünen adı
        /// </summary>
        public string DisplayName => ObjectPropertyService.GetDisplayName(fillInfo.DependencyObject, (fillInfo).DependencyProperty.Name);

        /// <summary>
        /// Property'nin fırça değeri
        /// </summary>
        public BrushCF BrushCF
        {
            get { return brushCF; }
            // Every accepted change writes the brush, applies it and commits an undo step, so each
            // distinct assignment is one undo entry.
            set
            {
                //Eğer eski değer yeni değere eşitse işlem yapmaya gerek yok.
                if (ReferenceEquals(brushCF, value))
                    return;

                // Only reference identity is checked: an equal but separate brush instance still
                // triggers a refresh and an undo entry.
                brushCF = value;

                RefreshBrush();
            }
        }

        /// <summary>
        /// Gradyan property'si için true döner. Solid olan propertyler için false döner.
        /// </summary>
        public bool IsGradientSupported => typeof (System.Windows.Media.SolidColorBrush) != fillInfo.DependencyProperty.PropertyType;

        /// <summary>
        /// IFillInfo property'si.
        /// </summary>
        public IFillInfo FillInfo => fillInfo;

        private IObjectPropertyService ObjectPropertyService
        {
            get
            {
                // The service is resolved on first use and cached; DisplayName is the only reader
                // shown.
                if (_objectPropertyService != null)
                    return _objectPropertyService;

                _objectPropertyService = ServiceContainerCF.GetService<IObjectPropertyService>();
                return _objectPropertyService;
            }
        }

        /// <summary>
        /// Brush değerini günceller.
        /// </summary>
        private void RefreshBrush()
        {
            // Converting back, applying and committing must stay in this order so the undo entry
            // records the brush already applied.
            FillInfo.Brush = BrushConverterHelper.ConvertFromBrushCF(this.BrushCF);
            AppearanceCommandFacade.Instance.ApplyInfo(PropertyName, FillInfo); 
            AppearanceCommandFacade.Instance.CommitAppearance(TextsIde.ColorUndoText);

        }
    }
}
