/*
 * Fills the brush mapper of brushdynamicsconvertercf9 with 52 intervals, shading from white to
 * black as values rise.
 */
#pragma warning restore 1591

namespace Peldevio.ApplicationFramework.Generated
{
     using System.Runtime.CompilerServices;
     using System.Windows.Forms;
     using System.Drawing;
    
    
	public partial class Background : Peldevio.ApplicationFramework.Controls.Controls.Form
	{
        /// <summary>
        /// Intervals 1 to 50 each cover a single value, the last spans 51 to 9.999999E+06, and the
        /// first keeps default bounds.
        /// </summary>
        private void InitializeComponentPart4()
        {
		// BrushDynamicsConverterCF9
			// BrushInterval[0]
			Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval brushCFInterval = new Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval();
			brushCFInterval.Value = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(Color.White,Color.Empty,Peldevio.ApplicationFramework.Interfaces.FillDirection.Downwards);
			// BrushInterval[1]
			Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval brushCFInterval1 = new Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval();
			brushCFInterval1.End = 1F;
			brushCFInterval1.Start = 1F;
			brushCFInterval1.Value = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(Color.FromArgb(250,250,250),Color.Empty,Peldevio.ApplicationFramework.Interfaces.FillDirection.Downwards);
			// BrushInterval[2]
			Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval brushCFInterval2 = new Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval();
			brushCFInterval2.End = 2F;
			brushCFInterval2.Start = 2F;
			brushCFInterval2.Value = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(Color.WhiteSmoke,Color.Empty,Peldevio.ApplicationFramework.Interfaces.FillDirection.Downwards);
			// BrushInterval[3]
			Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval brushCFInterval3 = new Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval();
			brushCFInterval3.End = 3F;
			brushCFInterval3.Start = 3F;
			brushCFInterval3.Value = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(Color.FromArgb(240,240,240),Color.Empty,Peldevio.ApplicationFramework.Interfaces.FillDirection.Downwards);
			// BrushInterval[4]
			Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval brushCFInterval4 = new Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval();
			brushCFInterval4.End = 4F;
			brushCFInterval4.Start = 4F;
			brushCFInterval4.Value = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(Color.FromArgb(235,235,235),Color.Empty,Peldevio.ApplicationFramework.Interfaces.FillDirection.Downwards);
			// BrushInterval[5]
			Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval brushCFInterval5 = new Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval();
			brushCFInterval5.End = 5F;
			brushCFInterval5.Start = 5F;
			brushCFInterval5.Value = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(Color.FromArgb(230,230,230),Color.Empty,Peldevio.ApplicationFramework.Interfaces.FillDirection.Downwards);
			// BrushInterval[6]
			Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval brushCFInterval6 = new Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval();
			brushCFInterval6.End = 6F;
			brushCFInterval6.Start = 6F;
			brushCFInterval6.Value = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(Color.FromArgb(225,225,225),Color.Empty,Peldevio.ApplicationFramework.Interfaces.FillDirection.Downwards);
			// BrushInterval[7]
			Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval brushCFInterval7 = new Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval();
			brushCFInterval7.End = 7F;
			brushCFInterval7.Start = 7F;
			brushCFInterval7.Value = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(Color.Gainsboro,Color.Empty,Peldevio.ApplicationFramework.Interfaces.FillDirection.Downwards);
			// BrushInterval[8]
			Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval brushCFInterval8 = new Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval();
			brushCFInterval8.End = 8F;
			brushCFInterval8.Start = 8F;
			brushCFInterval8.Value = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(Color.FromArgb(215,215,215),Color.Empty,Peldevio.ApplicationFramework.Interfaces.FillDirection.Downwards);
			// BrushInterval[9]
			Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval brushCFInterval9 = new Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval();
			brushCFInterval9.End = 9F;
			brushCFInterval9.Start = 9F;
			brushCFInterval9.Value = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(Color.FromArgb(210,210,210),Color.Empty,Peldevio.ApplicationFramework.Interfaces.FillDirection.Downwards);
			// BrushInterval[10]
			Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval brushCFInterval10 = new Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval();
			brushCFInterval10.End = 10F;
			brushCFInterval10.Start = 10F;
			brushCFInterval10.Value = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(Color.FromArgb(205,205,205),Color.Empty,Peldevio.ApplicationFramework.Interfaces.FillDirection.Downwards);
			// BrushInterval[11]
			Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval brushCFInterval11 = new Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval();
			brushCFInterval11.End = 11F;
			brushCFInterval11.Start = 11F;
			brushCFInterval11.Value = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(Color.FromArgb(200,200,200),Color.Empty,Peldevio.ApplicationFramework.Interfaces.FillDirection.Downwards);
			// BrushInterval[12]
			Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval brushCFInterval12 = new Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval();
			brushCFInterval12.End = 12F;
			brushCFInterval12.Start = 12F;
			brushCFInterval12.Value = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(Color.FromArgb(195,195,195),Color.Empty,Peldevio.ApplicationFramework.Interfaces.FillDirection.Downwards);
			// BrushInterval[13]
			Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval brushCFInterval13 = new Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval();
			brushCFInterval13.End = 13F;
			brushCFInterval13.Start = 13F;
			brushCFInterval13.Value = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(Color.FromArgb(190,190,190),Color.Empty,Peldevio.ApplicationFramework.Interfaces.FillDirection.Downwards);
			// BrushInterval[14]
			Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval brushCFInterval14 = new Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval();
			brushCFInterval14.End = 14F;
			brushCFInterval14.Start = 14F;
			brushCFInterval14.Value = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(Color.FromArgb(185,185,185),Color.Empty,Peldevio.ApplicationFramework.Interfaces.FillDirection.Downwards);
			// BrushInterval[15]
			Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval brushCFInterval15 = new Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval();
			brushCFInterval15.End = 15F;
			brushCFInterval15.Start = 15F;
			brushCFInterval15.Value = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(Color.FromArgb(180,180,180),Color.Empty,Peldevio.ApplicationFramework.Interfaces.FillDirection.Downwards);
			// BrushInterval[16]
			Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval brushCFInterval16 = new Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval();
			brushCFInterval16.End = 16F;
			brushCFInterval16.Start = 16F;
			brushCFInterval16.Value = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(Color.FromArgb(175,175,175),Color.Empty,Peldevio.ApplicationFramework.Interfaces.FillDirection.Downwards);
			// BrushInterval[17]
			Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval brushCFInterval17 = new Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval();
			brushCFInterval17.End = 17F;
			brushCFInterval17.Start = 17F;
			brushCFInterval17.Value = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(Color.FromArgb(170,170,170),Color.Empty,Peldevio.ApplicationFramework.Interfaces.FillDirection.Downwards);
			// BrushInterval[18]
			Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval brushCFInterval18 = new Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval();
			brushCFInterval18.End = 18F;
			brushCFInterval18.Start = 18F;
			brushCFInterval18.Value = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(Color.FromArgb(165,165,165),Color.Empty,Peldevio.ApplicationFramework.Interfaces.FillDirection.Downwards);
			// BrushInterval[19]
			Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval brushCFInterval19 = new Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval();
			brushCFInterval19.End = 19F;
			brushCFInterval19.Start = 19F;
			brushCFInterval19.Value = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(Color.FromArgb(160,160,160),Color.Empty,Peldevio.ApplicationFramework.Interfaces.FillDirection.Downwards);
			// BrushInterval[20]
			Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval brushCFInterval20 = new Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval();
			brushCFInterval20.End = 20F;
			brushCFInterval20.Start = 20F;
			brushCFInterval20.Value = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(Color.FromArgb(155,155,155),Color.Empty,Peldevio.ApplicationFramework.Interfaces.FillDirection.Downwards);
			// BrushInterval[21]
			Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval brushCFInterval21 = new Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval();
			brushCFInterval21.End = 21F;
			brushCFInterval21.Start = 21F;
			brushCFInterval21.Value = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(Color.FromArgb(150,150,150),Color.Empty,Peldevio.ApplicationFramework.Interfaces.FillDirection.Downwards);
			// BrushInterval[22]
			Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval brushCFInterval22 = new Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval();
			brushCFInterval22.End = 22F;
			brushCFInterval22.Start = 22F;
			brushCFInterval22.Value = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(Color.FromArgb(145,145,145),Color.Empty,Peldevio.ApplicationFramework.Interfaces.FillDirection.Downwards);
			// BrushInterval[23]
			Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval brushCFInterval23 = new Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval();
			brushCFInterval23.End = 23F;
			brushCFInterval23.Start = 23F;
			brushCFInterval23.Value = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(Color.FromArgb(140,140,140),Color.Empty,Peldevio.ApplicationFramework.Interfaces.FillDirection.Downwards);
			// BrushInterval[24]
			Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval brushCFInterval24 = new Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval();
			brushCFInterval24.End = 24F;
			brushCFInterval24.Start = 24F;
			brushCFInterval24.Value = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(Color.FromArgb(135,135,135),Color.Empty,Peldevio.ApplicationFramework.Interfaces.FillDirection.Downwards);
			// BrushInterval[25]
			Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval brushCFInterval25 = new Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval();
			brushCFInterval25.End = 25F;
			brushCFInterval25.Start = 25F;
			brushCFInterval25.Value = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(Color.FromArgb(130,130,130),Color.Empty,Peldevio.ApplicationFramework.Interfaces.FillDirection.Downwards);
			// BrushInterval[26]
			Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval brushCFInterval26 = new Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval();
			brushCFInterval26.End = 26F;
			brushCFInterval26.Start = 26F;
			brushCFInterval26.Value = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(Color.FromArgb(125,125,125),Color.Empty,Peldevio.ApplicationFramework.Interfaces.FillDirection.Downwards);
			// BrushInterval[27]
			Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval brushCFInterval27 = new Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval();
			brushCFInterval27.End = 27F;
			brushCFInterval27.Start = 27F;
			brushCFInterval27.Value = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(Color.FromArgb(120,120,120),Color.Empty,Peldevio.ApplicationFramework.Interfaces.FillDirection.Downwards);
			// BrushInterval[28]
			Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval brushCFInterval28 = new Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval();
			brushCFInterval28.End = 28F;
			brushCFInterval28.Start = 28F;
			brushCFInterval28.Value = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(Color.FromArgb(115,115,115),Color.Empty,Peldevio.ApplicationFramework.Interfaces.FillDirection.Downwards);
			// BrushInterval[29]
			Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval brushCFInterval29 = new Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval();
			brushCFInterval29.End = 29F;
			brushCFInterval29.Start = 29F;
			brushCFInterval29.Value = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(Color.FromArgb(110,110,110),Color.Empty,Peldevio.ApplicationFramework.Interfaces.FillDirection.Downwards);
			// BrushInterval[30]
			Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval brushCFInterval30 = new Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval();
			brushCFInterval30.End = 30F;
			brushCFInterval30.Start = 30F;
			brushCFInterval30.Value = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(Color.DimGray,Color.Empty,Peldevio.ApplicationFramework.Interfaces.FillDirection.Downwards);
			// BrushInterval[31]
			Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval brushCFInterval31 = new Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval();
			brushCFInterval31.End = 31F;
			brushCFInterval31.Start = 31F;
			brushCFInterval31.Value = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(Color.FromArgb(100,100,100),Color.Empty,Peldevio.ApplicationFramework.Interfaces.FillDirection.Downwards);
			// BrushInterval[32]
			Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval brushCFInterval32 = new Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval();
			brushCFInterval32.End = 32F;
			brushCFInterval32.Start = 32F;
			brushCFInterval32.Value = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(Color.FromArgb(95,95,95),Color.Empty,Peldevio.ApplicationFramework.Interfaces.FillDirection.Downwards);
			// BrushInterval[33]
			Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval brushCFInterval33 = new Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval();
			brushCFInterval33.End = 33F;
			brushCFInterval33.Start = 33F;
			brushCFInterval33.Value = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(Color.FromArgb(90,90,90),Color.Empty,Peldevio.ApplicationFramework.Interfaces.FillDirection.Downwards);
			// BrushInterval[34]
			Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval brushCFInterval34 = new Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval();
			brushCFInterval34.End = 34F;
			brushCFInterval34.Start = 34F;
			brushCFInterval34.Value = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(Color.FromArgb(85,85,85),Color.Empty,Peldevio.ApplicationFramework.Interfaces.FillDirection.Downwards);
			// BrushInterval[35]
			Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval brushCFInterval35 = new Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval();
			brushCFInterval35.End = 35F;
			brushCFInterval35.Start = 35F;
			brushCFInterval35.Value = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(Color.FromArgb(80,80,80),Color.Empty,Peldevio.ApplicationFramework.Interfaces.FillDirection.Downwards);
			// BrushInterval[36]
			Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval brushCFInterval36 = new Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval();
			brushCFInterval36.End = 36F;
			brushCFInterval36.Start = 36F;
			brushCFInterval36.Value = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(Color.FromArgb(75,75,75),Color.Empty,Peldevio.ApplicationFramework.Interfaces.FillDirection.Downwards);
			// BrushInterval[37]
			Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval brushCFInterval37 = new Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval();
			brushCFInterval37.End = 37F;
			brushCFInterval37.Start = 37F;
			brushCFInterval37.Value = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(Color.FromArgb(70,70,70),Color.Empty,Peldevio.ApplicationFramework.Interfaces.FillDirection.Downwards);
			// BrushInterval[38]
			Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval brushCFInterval38 = new Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval();
			brushCFInterval38.End = 38F;
			brushCFInterval38.Start = 38F;
			brushCFInterval38.Value = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(Color.FromArgb(65,65,65),Color.Empty,Peldevio.ApplicationFramework.Interfaces.FillDirection.Downwards);
			// BrushInterval[39]
			Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval brushCFInterval39 = new Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval();
			brushCFInterval39.End = 39F;
			brushCFInterval39.Start = 39F;
			brushCFInterval39.Value = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(Color.FromArgb(60,60,60),Color.Empty,Peldevio.ApplicationFramework.Interfaces.FillDirection.Downwards);
			// BrushInterval[40]
			Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval brushCFInterval40 = new Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval();
			brushCFInterval40.End = 40F;
			brushCFInterval40.Start = 40F;
			brushCFInterval40.Value = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(Color.FromArgb(55,55,55),Color.Empty,Peldevio.ApplicationFramework.Interfaces.FillDirection.Downwards);
			// BrushInterval[41]
			Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval brushCFInterval41 = new Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval();
			brushCFInterval41.End = 41F;
			brushCFInterval41.Start = 41F;
			brushCFInterval41.Value = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(Color.FromArgb(50,50,50),Color.Empty,Peldevio.ApplicationFramework.Interfaces.FillDirection.Downwards);
			// BrushInterval[42]
			Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval brushCFInterval42 = new Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval();
			brushCFInterval42.End = 42F;
			brushCFInterval42.Start = 42F;
			brushCFInterval42.Value = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(Color.FromArgb(45,45,45),Color.Empty,Peldevio.ApplicationFramework.Interfaces.FillDirection.Downwards);
			// BrushInterval[43]
			Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval brushCFInterval43 = new Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval();
			brushCFInterval43.End = 43F;
			brushCFInterval43.Start = 43F;
			brushCFInterval43.Value = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(Color.FromArgb(40,40,40),Color.Empty,Peldevio.ApplicationFramework.Interfaces.FillDirection.Downwards);
			// BrushInterval[44]
			Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval brushCFInterval44 = new Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval();
			brushCFInterval44.End = 44F;
			brushCFInterval44.Start = 44F;
			brushCFInterval44.Value = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(Color.FromArgb(35,35,35),Color.Empty,Peldevio.ApplicationFramework.Interfaces.FillDirection.Downwards);
			// BrushInterval[45]
			Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval brushCFInterval45 = new Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval();
			brushCFInterval45.End = 45F;
			brushCFInterval45.Start = 45F;
			brushCFInterval45.Value = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(Color.FromArgb(30,30,30),Color.Empty,Peldevio.ApplicationFramework.Interfaces.FillDirection.Downwards);
			// BrushInterval[46]
			Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval brushCFInterval46 = new Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval();
			brushCFInterval46.End = 46F;
			brushCFInterval46.Start = 46F;
			brushCFInterval46.Value = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(Color.FromArgb(25,25,25),Color.Empty,Peldevio.ApplicationFramework.Interfaces.FillDirection.Downwards);
			// BrushInterval[47]
			Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval brushCFInterval47 = new Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval();
			brushCFInterval47.End = 47F;
			brushCFInterval47.Start = 47F;
			brushCFInterval47.Value = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(Color.FromArgb(20,20,20),Color.Empty,Peldevio.ApplicationFramework.Interfaces.FillDirection.Downwards);
			// BrushInterval[48]
			Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval brushCFInterval48 = new Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval();
			brushCFInterval48.End = 48F;
			brushCFInterval48.Start = 48F;
			brushCFInterval48.Value = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(Color.FromArgb(15,15,15),Color.Empty,Peldevio.ApplicationFramework.Interfaces.FillDirection.Downwards);
			// BrushInterval[49]
			Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval brushCFInterval49 = new Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval();
			brushCFInterval49.End = 49F;
			brushCFInterval49.Start = 49F;
			brushCFInterval49.Value = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(Color.FromArgb(10,10,10),Color.Empty,Peldevio.ApplicationFramework.Interfaces.FillDirection.Downwards);
			// BrushInterval[50]
			Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval brushCFInterval50 = new Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval();
			brushCFInterval50.End = 50F;
			brushCFInterval50.Start = 50F;
			brushCFInterval50.Value = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(Color.FromArgb(5,5,5),Color.Empty,Peldevio.ApplicationFramework.Interfaces.FillDirection.Downwards);
			// BrushInterval[51]
			Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval brushCFInterval51 = new Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval();
			brushCFInterval51.End = 9.999999E+06F;
			brushCFInterval51.Start = 51F;
			brushCFInterval51.Value = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(Color.Black,Color.Empty,Peldevio.ApplicationFramework.Interfaces.FillDirection.Downwards);
			this.brushdynamicsconvertercf9.BrushIntervalMapper.Intervals.Add(brushCFInterval);
			this.brushdynamicsconvertercf9.BrushIntervalMapper.Intervals.Add(brushCFInterval1);
			this.brushdynamicsconvertercf9.BrushIntervalMapper.Intervals.Add(brushCFInterval2);
			this.brushdynamicsconvertercf9.BrushIntervalMapper.Intervals.Add(brushCFInterval3);
			this.brushdynamicsconvertercf9.BrushIntervalMapper.Intervals.Add(brushCFInterval4);
			this.brushdynamicsconvertercf9.BrushIntervalMapper.Intervals.Add(brushCFInterval5);
			this.brushdynamicsconvertercf9.BrushIntervalMapper.Intervals.Add(brushCFInterval6);
			this.brushdynamicsconvertercf9.BrushIntervalMapper.Intervals.Add(brushCFInterval7);
			this.brushdynamicsconvertercf9.BrushIntervalMapper.Intervals.Add(brushCFInterval8);
			this.brushdynamicsconvertercf9.BrushIntervalMapper.Intervals.Add(brushCFInterval9);
			this.brushdynamicsconvertercf9.BrushIntervalMapper.Intervals.Add(brushCFInterval10);
			this.brushdynamicsconvertercf9.BrushIntervalMapper.Intervals.Add(brushCFInterval11);
			this.brushdynamicsconvertercf9.BrushIntervalMapper.Intervals.Add(brushCFInterval12);
			this.brushdynamicsconvertercf9.BrushIntervalMapper.Intervals.Add(brushCFInterval13);
			this.brushdynamicsconvertercf9.BrushIntervalMapper.Intervals.Add(brushCFInterval14);
			this.brushdynamicsconvertercf9.BrushIntervalMapper.Intervals.Add(brushCFInterval15);
			this.brushdynamicsconvertercf9.BrushIntervalMapper.Intervals.Add(brushCFInterval16);
			this.brushdynamicsconvertercf9.BrushIntervalMapper.Intervals.Add(brushCFInterval17);
			this.brushdynamicsconvertercf9.BrushIntervalMapper.Intervals.Add(brushCFInterval18);
			this.brushdynamicsconvertercf9.BrushIntervalMapper.Intervals.Add(brushCFInterval19);
			this.brushdynamicsconvertercf9.BrushIntervalMapper.Intervals.Add(brushCFInterval20);
			this.brushdynamicsconvertercf9.BrushIntervalMapper.Intervals.Add(brushCFInterval21);
			this.brushdynamicsconvertercf9.BrushIntervalMapper.Intervals.Add(brushCFInterval22);
			this.brushdynamicsconvertercf9.BrushIntervalMapper.Intervals.Add(brushCFInterval23);
			this.brushdynamicsconvertercf9.BrushIntervalMapper.Intervals.Add(brushCFInterval24);
			this.brushdynamicsconvertercf9.BrushIntervalMapper.Intervals.Add(brushCFInterval25);
			this.brushdynamicsconvertercf9.BrushIntervalMapper.Intervals.Add(brushCFInterval26);
			this.brushdynamicsconvertercf9.BrushIntervalMapper.Intervals.Add(brushCFInterval27);
			this.brushdynamicsconvertercf9.BrushIntervalMapper.Intervals.Add(brushCFInterval28);
			this.brushdynamicsconvertercf9.BrushIntervalMapper.Intervals.Add(brushCFInterval29);
			this.brushdynamicsconvertercf9.BrushIntervalMapper.Intervals.Add(brushCFInterval30);
			this.brushdynamicsconvertercf9.BrushIntervalMapper.Intervals.Add(brushCFInterval31);
			this.brushdynamicsconvertercf9.BrushIntervalMapper.Intervals.Add(brushCFInterval32);
			this.brushdynamicsconvertercf9.BrushIntervalMapper.Intervals.Add(brushCFInterval33);
			this.brushdynamicsconvertercf9.BrushIntervalMapper.Intervals.Add(brushCFInterval34);
			this.brushdynamicsconvertercf9.BrushIntervalMapper.Intervals.Add(brushCFInterval35);
			this.brushdynamicsconvertercf9.BrushIntervalMapper.Intervals.Add(brushCFInterval36);
			this.brushdynamicsconvertercf9.BrushIntervalMapper.Intervals.Add(brushCFInterval37);
			this.brushdynamicsconvertercf9.BrushIntervalMapper.Intervals.Add(brushCFInterval38);
			this.brushdynamicsconvertercf9.BrushIntervalMapper.Intervals.Add(brushCFInterval39);
			this.brushdynamicsconvertercf9.BrushIntervalMapper.Intervals.Add(brushCFInterval40);
			this.brushdynamicsconvertercf9.BrushIntervalMapper.Intervals.Add(brushCFInterval41);
			this.brushdynamicsconvertercf9.BrushIntervalMapper.Intervals.Add(brushCFInterval42);
			this.brushdynamicsconvertercf9.BrushIntervalMapper.Intervals.Add(brushCFInterval43);
			this.brushdynamicsconvertercf9.BrushIntervalMapper.Intervals.Add(brushCFInterval44);
			this.brushdynamicsconvertercf9.BrushIntervalMapper.Intervals.Add(brushCFInterval45);
			this.brushdynamicsconvertercf9.BrushIntervalMapper.Intervals.Add(brushCFInterval46);
			this.brushdynamicsconvertercf9.BrushIntervalMapper.Intervals.Add(brushCFInterval47);
			this.brushdynamicsconvertercf9.BrushIntervalMapper.Intervals.Add(brushCFInterval48);
			this.brushdynamicsconvertercf9.BrushIntervalMapper.Intervals.Add(brushCFInterval49);
			this.brushdynamicsconvertercf9.BrushIntervalMapper.Intervals.Add(brushCFInterval50);
			this.brushdynamicsconvertercf9.BrushIntervalMapper.Intervals.Add(brushCFInterval51);
		}
    }
}
#pragma warning restore 1591
