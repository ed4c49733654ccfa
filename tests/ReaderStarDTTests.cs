namespace Tests
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Text;
    using ReaderStarDT;
    using ReaderStarDT.StarDT;
    using ReaderStarDT.StarDT.Mapping;
    using Xunit;

    public class ReaderStarDTTests
    {
        private static readonly string Sample = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../003_ReaderStarDT/example/sample.gml"));

        private static ReaderStartDT Read(string path)
        {
            var reader = new ReaderStartDT();
            Assert.True(reader.ReadGml(path));
            return reader;
        }

        private static T Get<T>(System.Collections.Generic.IEnumerable<object> list)
        {
            return list.OfType<T>().Single();
        }

        private static Coord First(BaseLineaire lineaire)
        {
            return lineaire.Troncon.LstLineString[0].LstCoord[0];
        }

        [Fact]
        public void ReadGmlFillsTheLinearsWithTheirTypesAndValues()
        {
            var lineaires = Read(Sample).LstLinearStarDT;

            Assert.Equal(new[] { "CableElectrique", "CableTelecommunication", "CanalisationEau", "CanalisationAssainissementPluviale", "CanalisationHydrocarbureChimique", "CanalisationThermique", "AutreCable", "AutreCanalisation", "Fourreau", "Galerie", "NappeCable", "ProtectionMecanique", "OuvrageEnTechniqueAlternative" },
                lineaires.Select(l => l.TypeElm.ToString()));

            var cable = Get<CableElectrique>(lineaires);
            Assert.Equal(3, cable.Troncon.LstLineString[0].Geometry.SrsDimension);
            Assert.Equal(new Guid("a0000001-0000-4000-8000-000000000001"), cable.Troncon.LstLineString[0].Geometry.Id);
            Assert.Equal(new[] { 651001.5, 6862001.25, 35.1 }, new[] { First(cable).X, First(cable).Y, First(cable).Z });
            Assert.Equal(FonctionCableElectriqueValue.distributionEnergie, cable.FonctionCable);
            Assert.Equal(ClasseTensionValue.HTA, cable.ClasseTension);
            Assert.Equal(RegimeValue.triphase, cable.Regime);
            Assert.Equal(0.6, cable.Troncon.ProfondeurMinReg);
            Assert.Equal(WarningTypeValue.tape, cable.Troncon.DispositifProtection.Single());
            Assert.Equal("PE", cable.Troncon.Materiau);
            Assert.Equal(ConditionOfFacilityValue.functional, cable.Ouvrage.Statut);
            Assert.Equal("CableElectrique-1", cable.ElementReseau.Identifiant);

            Assert.Equal(0, First(Get<CableTelecommunication>(lineaires)).Z);
            Assert.Equal(TelecomCableTechnoValue.fibre, Get<CableTelecommunication>(lineaires).TechnoCable);
            var eau = Get<CanalisationEau>(lineaires);
            Assert.Equal(new object[] { WaterTypeValue.potable, EcoulementTypeValue.gravitaireSurfaceLibre, "branchement", ConditionOfFacilityValue.projected },
                new object[] { eau.TypeCanalisation, eau.Ecoulement, eau.TypeDepart, eau.Ouvrage.Statut });
            var assainissement = Get<CanalisationAssainissementPluviale>(lineaires);
            Assert.Equal(SewerWaterTypeValue.storm, assainissement.TypeAssainissement);
            Assert.Equal(EcoulementTypeValue.enChargeGravite, assainissement.Ecoulement);
            var hydrocarbure = Get<CanalisationHydrocarbureChimique>(lineaires);
            Assert.Equal(OilGasChemicalsProductTypeValue.butadiene1_Moins_3, hydrocarbure.TypeFluide);
            Assert.Equal(ClasseTemperature.de110a180, hydrocarbure.ClasseTemperature);
            Assert.Equal(16, hydrocarbure.Pression);
            var thermique = Get<CanalisationThermique>(lineaires);
            Assert.Equal(new object[] { "vapeur", "120", 4.5 }, new object[] { thermique.TypeFluide, thermique.Temperature, thermique.Pression });
            Assert.Equal("saumure", Get<AutreCanalisation>(lineaires).ProduitTransporte);
            Assert.Equal(3, Get<Fourreau>(lineaires).NombreOuvrages);
            var galerie = Get<Galerie>(lineaires);
            Assert.Equal(new object[] { "2.1", "1.5", 4 }, new object[] { galerie.Hauteur.Text, galerie.Largeur.Text, galerie.NombreOuvrages });
            Assert.Equal(new object[] { "0.4", 6 }, new object[] { Get<NappeCable>(lineaires).Largeur.Text, Get<NappeCable>(lineaires).NombreOuvrages });
            Assert.Equal(2, Get<ProtectionMecanique>(lineaires).NombreOuvrages);
            var ouvrage = Get<OuvrageEnTechniqueAlternative>(lineaires);
            Assert.Equal("forage", ouvrage.Nature);
            Assert.Equal(2, ouvrage.Troncon.LstLineString.Single().GetSizeOfCoord());
            Assert.Equal(34.9, ouvrage.Troncon.LstLineString[0].LstCoord[1].Z);
            Assert.Equal("OuvrageEnTechniqueAlternative-1", ouvrage.ElementReseau.Identifiant);
        }

        [Fact]
        public void ReadGmlFillsThePunctualsNodesSurveyPointsCotesAndNetwork()
        {
            var reader = Read(Sample);
            var ponctuels = reader.LstPunctualStarDT;

            Assert.Equal(new[] { "Poteau", "Coffret", "BatimentTechnique", "RegardVisitable", "Pylone", "RegardNonVisitable" }, ponctuels.Select(p => p.TypeElm.ToString()));
            var poteau = Get<Poteau>(ponctuels);
            Assert.Equal(new object[] { 9.5, "wood", 651020.5, 0d, 2 }, new object[] { poteau.HauteurPoteau, poteau.Conteneur.Materiau, poteau.Conteneur.PointCoord.Coord.X, poteau.Conteneur.PointCoord.Coord.Z, poteau.Conteneur.PointCoord.Geometry.SrsDimension });
            Assert.Equal("comptage", Get<Coffret>(ponctuels).Fonction);
            var regard = Get<RegardVisitable>(ponctuels);
            Assert.Equal(new object[] { "visite", false, 36.2 }, new object[] { regard.Fonction, regard.Borgne, regard.Conteneur.PointCoord.Coord.Z });
            Assert.Equal(42, Get<Pylone>(ponctuels).HauteurPylone);
            var nonVisitable = Get<RegardNonVisitable>(ponctuels);
            Assert.Equal(new object[] { "tirage", true }, new object[] { nonVisitable.Fonction, nonVisitable.Borgne });

            var accessoire = (Accessoire)reader.LstNodeStarDT.Single();
            Assert.Equal(TypeAccessoireValue.valve, accessoire.TypeAccessoire);
            Assert.Equal(6862026.25, accessoire.NoeudReseau.PointCoord.Coord.Y);
            Assert.Equal("Accessoire-1", accessoire.ElementReseau.Identifiant);

            var point = (PointLeveOuvrageReseau)reader.LstSurveyPoint.Single();
            Assert.Equal(new object[] { "P12", "Geometre Expert", 1, 2, LeveTypeValue.AltitudeGeneratrice, 35.7, 35.7 },
                new object[] { point.NumeroPoint, point.Producteur, point.PrecisionXY, point.PrecisionZ, point.TypeLeve, point.Leve, point.Point.Coord.Z });
            Assert.Equal(new DateTime(2024, 5, 14, 10, 30, 0), point.Horodatage);

            var cotes = reader.LstCoteStarDT;
            Assert.Equal(new[] { TypeDeCote.Ouvrage, TypeDeCote.Troncon }, cotes.Select(c => c.TypeCote).ToArray());
            Assert.Equal(new object[] { "0.80", "profondeur", 45d, 651040.5 }, new object[] { cotes[0].Etiquette, cotes[0].Detail, cotes[0].AngleRotation, cotes[0].PointCoord.Coord.X });
            Assert.Equal(651050.5, cotes[1].LstLineString.Single().LstCoord[1].X);

            var reseau = (ReseauUtilite)reader.ReseauUtilite;
            Assert.Equal(new object[] { "Reseau Est", "ELECTRICITE", "Plan de test", "Exploitant", 0.8 },
                new object[] { reseau.Nom, reseau.Theme, reseau.Mention, reseau.Responsable, reseau.ProfondeurStandard });
        }

        [Fact]
        public void ReadGmlOfAMissingFileIsFalse()
        {
            Assert.False(new ReaderStartDT().ReadGml(Path.Combine(Path.GetTempPath(), "absent.gml")));
            Assert.False(DLLStarDT.ReadGML(Path.Combine(Path.GetTempPath(), "absent.gml")));

            ICOM_ImportStarDT import = new COM_ImportStarDT();
            Assert.True(import.ReadGML(Sample));
            Assert.False(import.ReadGML(Path.Combine(Path.GetTempPath(), "absent.gml")));
        }

        [Fact]
        public void ReadGmlTakesGmlIdsThatAreNotGuids()
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, File.ReadAllText(Sample).Replace("gml:id=\"a0000001-0000-4000-8000-000000000001\"", "gml:id=\"L1\""));

            var cable = Get<CableElectrique>(Read(path).LstLinearStarDT);
            Assert.Equal(Guid.Empty, cable.Troncon.LstLineString[0].Geometry.Id);
            Assert.Equal(651001.5, First(cable).X);
        }

        [Fact]
        public void ComImportHandsTheObjectsInRangeAndRefusesPastTheEnd()
        {
            ICOM_ImportStarDT import = new COM_ImportStarDT();
            Assert.True(import.ReadGML(Sample));

            BaseLineaire[] lineaires;
            int size;
            Assert.True(import.GetArrayOfLineaire(out lineaires, out size));
            Assert.Equal(13, size);
            Assert.Equal(13, import.GetSizeOfLinear());
            BaseLineaire lineaire;
            Assert.True(import.GetLineaireAt(12, out lineaire));
            Assert.Equal(TypeMembre.OuvrageEnTechniqueAlternative, lineaire.TypeElm);
            Assert.False(import.GetLineaireAt(13, out lineaire));
            Assert.Null(lineaire);

            Assert.True(import.GetLineaireAt(0, out lineaire));
            ReaderStarDT.StarDT.Mapping.LineString ligne;
            Assert.Equal(1, lineaire.Troncon.GetSizeOfLinestring());
            Assert.False(lineaire.Troncon.GetLineStringAt(1, out ligne));
            Assert.True(lineaire.Troncon.GetLineStringAt(0, out ligne));
            Coord coord;
            Assert.Equal(2, ligne.GetSizeOfCoord());
            Assert.True(ligne.GetCoordAt(1, out coord));
            Assert.Equal(651011.5, coord.X);
            Assert.False(ligne.GetCoordAt(2, out coord));

            BaseConteneur[] conteneurs;
            Assert.True(import.GetArrayOfConteneur(out conteneurs, out size));
            Assert.Equal(6, import.GetSizeOfPunctual());
            BaseConteneur ponctuel;
            Assert.True(import.GetPonctualAt(5, out ponctuel));
            Assert.False(import.GetPonctualAt(6, out ponctuel));

            BasePointLeve[] points;
            Assert.True(import.GetArrayOfPointLeve(out points, out size));
            Assert.Equal(1, import.GetSizeOfPointLeve());
            BasePointLeve point;
            Assert.True(import.GetPointLeveAt(0, out point));
            Assert.False(import.GetPointLeveAt(1, out point));

            Assert.Equal(1, import.GetSizeOfNoeud());
            BaseNoeudReseau noeud;
            Assert.True(import.GetNoeudAt(0, out noeud));
            Assert.False(import.GetNoeudAt(1, out noeud));

            BaseReseauUtilite reseau;
            Assert.True(import.GetReseauUtilite(out reseau));
        }

        [Fact]
        public void ComReadGmlAsksForTheFileInTheDialogThenReadsIt()
        {
            var timer = new System.Windows.Forms.Timer { Interval = 300 };
            timer.Tick += (sender, e) =>
            {
                var dialog = System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().LastOrDefault();
                if (dialog == null) return;
                timer.Stop();
                dialog.Controls.OfType<System.Windows.Forms.ComboBox>().First(c => c.GetType() == typeof(System.Windows.Forms.ComboBox) && c.Text == string.Empty).Text = Sample;
                dialog.Controls.OfType<System.Windows.Forms.Button>().First(b => b.Text == "Open").PerformClick();
            };
            timer.Start();

            ICOM_ImportStarDT import = new COM_ImportStarDT();
            Assert.True(import.ReadGML());
            Assert.Equal(13, import.GetSizeOfLinear());
        }

        [Fact]
        public void DllStarDTHandsTheArraysOfTheFileRead()
        {
            Assert.True(DLLStarDT.ReadGML(Sample));

            BaseConteneur[] conteneurs;
            BaseLineaire[] lineaires;
            BasePointLeve[] points;
            BaseNoeudReseau[] noeuds;
            Cote[] cotes;
            int size;
            Assert.True(DLLStarDT.GetArrayOfConteneur(out conteneurs, out size) && size == 6);
            Assert.True(DLLStarDT.GetArrayOfLineaire(out lineaires, out size) && size == 13);
            Assert.True(DLLStarDT.GetArrayOfPointLeve(out points, out size) && size == 1);
            Assert.True(DLLStarDT.GetArrayOfNoeudReseau(out noeuds, out size) && size == 1);
            Assert.True(DLLStarDT.GetArrayOfCote(out cotes, out size) && size == 2);
        }

        [Fact]
        public void WriteGmlThenReadGmlGivesTheSameMembersBack()
        {
            var reader = Read(Sample);
            string copy = Path.GetTempFileName();

            Assert.Equal(StatutReponse.OK, reader.WriteGml(copy).Statut);
            var again = Read(copy);

            Func<ReaderStartDT, string> describe = r => string.Join("|",
                r.LstLinearStarDT.Select(l => l.TypeElm + " " + l.ElementReseau.Identifiant + " " + First(l).X + " " + First(l).Z + " " + l.Troncon.LstLineString[0].Geometry.Id)
                .Concat(r.LstPunctualStarDT.Select(p => p.TypeElm + " " + p.ElementReseau.Identifiant + " " + p.Conteneur.PointCoord.Coord.Y + " " + p.Ouvrage.Statut))
                .Concat(r.LstNodeStarDT.Select(n => n.TypeElm + " " + n.NoeudReseau.PointCoord.Coord.X))
                .Concat(r.LstSurveyPoint.Select(s => s.NumeroPoint + " " + ((PointLeveOuvrageReseau)s).Leve))
                .Concat(r.LstCoteStarDT.Select(c => c.TypeCote + " " + c.AngleRotation))
                .Concat(new[] { ((ReseauUtilite)r.ReseauUtilite).Nom }));
            Assert.Equal(describe(reader), describe(again));
            Assert.Equal(Get<CanalisationHydrocarbureChimique>(reader.LstLinearStarDT).TypeFluide, Get<CanalisationHydrocarbureChimique>(again.LstLinearStarDT).TypeFluide);
        }

        [Fact]
        public void WriteGmlWritesCotesWithoutAngleAndAnglesInInvariantCulture()
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, File.ReadAllText(Sample).Replace("<star-dt:angleRotation uom=\"deg\">0</star-dt:angleRotation>", ""));
            var reader = Read(path);
            reader.LstCoteStarDT[0].AngleRotation = 12.5;

            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("fr-FR");
            try
            {
                Assert.Equal(StatutReponse.OK, reader.WriteGml(path).Statut);
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
            Assert.Equal(new[] { 12.5, 0 }, Read(path).LstCoteStarDT.Select(c => c.AngleRotation));
        }

        [Fact]
        public void SetOptionsExportGMLShapesTheWrittenFile()
        {
            var reader = Read(Sample);
            string path = Path.GetTempFileName();

            reader.SetOptionsExportGML(true, true, new UTF8Encoding(false));
            Assert.Equal(StatutReponse.OK, reader.WriteGml(path).Statut);
            string text = File.ReadAllText(path);
            Assert.StartsWith("<star-dt:StaR-DT", text);
            Assert.Contains("\n  <star-dt:member>", text);

            Assert.Equal(StatutReponse.OK, reader.WriteGml(path, false, false, Encoding.UTF8).Statut);
            text = File.ReadAllText(path);
            Assert.StartsWith("<?xml", text);
            Assert.DoesNotContain("\n", text);

            var retour = reader.WriteGml(Path.Combine(path, "impossible.gml"));
            Assert.Equal(StatutReponse.KO, retour.Statut);
            Assert.NotEmpty(retour.Error);
        }

        [Fact]
        public void OutilsFallsBackOnUnknownValuesAndReplacesInspireNames()
        {
            Assert.Equal(ConditionOfFacilityValue.EnumUnknown, Outils.ConvertToEnum<ConditionOfFacilityValue>("broken"));
            Assert.Equal(WaterTypeValue.EnumUnknown, Outils.ConvertToEnum<WaterTypeValue>("42"));
            Assert.Equal(OilGasChemicalsProductTypeValue.JET_Moins_A1, Outils.ConvertToEnumWithReplaceInspireStarDT<OilGasChemicalsProductTypeValue>("JET-A1"));
            Assert.Equal("butadiene1-3", Outils.ConvertFromEnumWithReplaceInspireStarDT(OilGasChemicalsProductTypeValue.butadiene1_Moins_3));
            Assert.Equal("functional", Outils.ConvertFromEnumWithReplaceInspireStarDT(ConditionOfFacilityValue.functional));
            Assert.Equal(TypeDeCote.EnumUnknown, Outils.ParseTypeCote("http://cnig.gouv.fr/star-dt/enum/TypeCoteValue_9"));
        }
    }
}
