/*
 * Loads a STAR-DT GML file into typed lists and writes those objects back out as GML. The path
 * comes from GetFileGml or is passed to ReadGml. ReadGml clears every list, deserializes the whole
 * document into a StaRDT and routes each Member by its TypeMembre into the linear, punctual,
 * survey-point, node or cote list, or into the single network object. WriteGml rebuilds a StaRDT
 * from those objects' GetMembre results and serializes it, using either the options held in the
 * private fields or options passed in. The lists are created here but are also exposed through
 * public setters.
 */
using ReaderStarDT.StarDT.Mapping;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;


namespace ReaderStarDT
{
    /// <summary>
    /// One instance keeps the results of the last ReadGml that found its file; calling ReadGml
    /// again replaces them rather than appending to them.
    /// </summary>
    public class ReaderStartDT
    {
        /// <summary>
        /// These export options are used by WriteGml(string). They stay false, false and UTF-8
        /// until SetOptionsExportGML replaces them.
        /// </summary>
        private bool _FlagIndent;
        private bool _FlagOmitXmlDeclaration;
        private Encoding _Encoding = Encoding.UTF8;
        #region PathGml

        /// <summary>
        /// Set by GetFileGml when the user picks a file, and by ReadGml(string) only when that file
        /// exists; ReadGml() reads from it.
        /// </summary>
        private string _pathGml;

        /// <summary>
        /// Chemin du fichier GML en STAR-DT à convertir.
        /// </summary>
        public string PathGML
        {
            get { return _pathGml; }
            set { _pathGml = value; }
        }

        /// <summary>
        /// ReadGml adds thirteen linear member types here, from ProtectionMecanique to
        /// OuvrageEnTechniqueAlternative.
        /// </summary>
        private List<BaseLineaire> _lstLinearStarDT;
        /// <summary>
        /// Liste des objets linéaire STAR-DT chargés
        /// </summary>
        public List<BaseLineaire> LstLinearStarDT
        {
            get { return _lstLinearStarDT; }
            set { _lstLinearStarDT = value; }
        }

        /// <summary>
        /// ReadGml adds six container types here: Poteau, Coffret, BatimentTechnique,
        /// RegardVisitable, Pylone and RegardNonVisitable.
        /// </summary>
        private List<BaseConteneur> _lstPunctualStarDT;
        /// <summary>
        /// Liste des objets ponctuels STAR-DT chargés
        /// </summary>
        public List<BaseConteneur> LstPunctualStarDT
        {
            get { return _lstPunctualStarDT; }
            set { _lstPunctualStarDT = value; }
        }

        /// <summary>
        /// Only PointLeveOuvrageReseau members are added to this list.
        /// </summary>
        private List<BasePointLeve> _LstSurveyPoint;
        /// <summary>
        /// Liste des points levés
        /// </summary>
        public List<BasePointLeve> LstSurveyPoint
        {
            get { return _LstSurveyPoint; }
            set { _LstSurveyPoint = value; }
        }

        /// <summary>
        /// Only Cote members are added to this list.
        /// </summary>
        private List<Cote> _lstCoteStarDT;
        /// <summary>
        /// Liste des objets cote STAR-DT chargés
        /// </summary>
        public List<Cote> LstCoteStarDT
        {
            get { return _lstCoteStarDT; }
            set { _lstCoteStarDT = value; }
        }

        /// <summary>
        /// ReadGml fills this list only with Accessoire members, although its element type is the
        /// node base class.
        /// </summary>
        private List<BaseNoeudReseau> _lstNodeStarDT;
        /// <summary>
        /// Liste des objets noeud STAR-DT chargés
        /// </summary>
        public List<BaseNoeudReseau> LstNodeStarDT
        {
            get { return _lstNodeStarDT; }
            set { _lstNodeStarDT = value; }
        }

        /// <summary>
        /// Only one network object is kept. If the file holds several ReseauUtilite members, the
        /// last one read wins. Null means none was read, and WriteGml then leaves it out.
        /// </summary>
        private BaseReseauUtilite _reseauUtilite;
        /// <summary>
        /// Réseau utilitaire STAR-DT chargé
        /// </summary>
        public BaseReseauUtilite ReseauUtilite
        {
            get { return _reseauUtilite; }
            set { _reseauUtilite = value; }
        }


        #endregion

        #region Constructeur
        /// <summary>
        /// Constructeur
        /// </summary>
        public ReaderStartDT()
        {
            // Every list starts empty rather than null, so ReInitListe and WriteGml can call Clear
            // and Select on them without checks. Replacing a list with null through its setter
            // would make those calls throw.
            LstLinearStarDT = new List<BaseLineaire>();
            LstPunctualStarDT = new List<BaseConteneur>();
            LstSurveyPoint = new List<BasePointLeve>();
            LstCoteStarDT = new List<Cote>();
            LstNodeStarDT = new List<BaseNoeudReseau>();
            ReseauUtilite = null;
        }
        #endregion

        #region Methode Public
        /// <summary>
        /// Réinialiser les listes
        /// </summary>
        private void ReInitListe()
        {
            // Clears the lists in place rather than replacing them, so a caller holding a
            // reference to one of them sees it emptied.
            this.LstLinearStarDT.Clear();
            this.LstPunctualStarDT.Clear();
            this.LstSurveyPoint.Clear();
            this.LstCoteStarDT.Clear();
            this.LstNodeStarDT.Clear();
            this.ReseauUtilite = null;
        }

        /// <summary>
        /// Ouvre la boite de dialogue pour sélectionner le chemin du fichier GML Star-DT.
        /// </summary>
        /// <returns> true si le fichier a été selectionné</returns>
        public bool GetFileGml()
        {
            // Stays false when the dialog is cancelled, when the name is empty, or when the chosen
            // file does not exist.
            var resultat = false;
            // The dialog is modal and needs a Windows Forms UI thread. The using block disposes it
            // once a choice is made.
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Title = "Sélection d'un GML";
                dialog.Filter = "Plan |*.gml";
                dialog.Multiselect = false;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    if (!string.IsNullOrEmpty(dialog.FileName))
                    {
                        // PathGML is overwritten before the existence check, so it can hold a path
                        // even when false is returned.
                        this.PathGML = dialog.FileName;
                        resultat = File.Exists(this.PathGML);
                    }
                }
            }
            return resultat;
        }

        /// <summary>
        /// implem du xsd 2011
        /// </summary>
        /// <returns></returns>
        public bool ReadGml()
        {
            // Reads from the stored PathGML. When that is null or the file is missing, the
            // overload returns false without touching the lists.
            return ReadGml(PathGML);
        }

        /// <summary>
        /// implem du xsd 2011
        /// </summary>
        /// <param name="cheminGML"></param>
        /// <returns></returns>
        public bool ReadGml(string cheminGML)
        {
            // Returns false only when the file does not exist; in that case PathGML and the loaded
            // lists stay as they were.
            var statut = false;
            if (File.Exists(cheminGML))
            {
                PathGML = cheminGML;
                // Lists are cleared before deserializing. If the serializer throws, the exception
                // reaches the caller and the previous contents are already gone.
                this.ReInitListe();
                // The whole file is read into one StaRDT object graph in memory before any mapping
                // starts.
                XmlSerializer serializer = new XmlSerializer(typeof(StaRDT));
                StaRDT document;
                using (TextReader reader = new StreamReader(cheminGML))
                    document = (StaRDT)serializer.Deserialize(reader);


                // Each member is wrapped by the mapping class for its type. The shown wrapper
                // bases read the matching sub-element of the Member and keep the Member itself for
                // GetMembre.
                foreach (Member membre in document.Member)
                {
                    switch (membre.TypeMembre)
                    {
                        // Aucun, ProtectionInondationSubmersion, PerimetreParticulier and any type
                        // not listed are skipped. They are not kept, so they will not appear in a
                        // later WriteGml.
                        case TypeMembre.Aucun:
                            break;
                        case TypeMembre.ProtectionMecanique:
                            LstLinearStarDT.Add(new StarDT.Mapping.ProtectionMecanique(membre));
                            break;
                        case TypeMembre.NappeCable:
                            LstLinearStarDT.Add(new StarDT.Mapping.NappeCable(membre));
                            break;
                        case TypeMembre.CanalisationHydrocarbureChimique:
                            LstLinearStarDT.Add(new StarDT.Mapping.CanalisationHydrocarbureChimique(membre));
                            break;
                        case TypeMembre.CanalisationAssainissementPluviale:
                            LstLinearStarDT.Add(new StarDT.Mapping.CanalisationAssainissementPluviale(membre));
                            break;
                        case TypeMembre.AutreCable:
                            LstLinearStarDT.Add(new StarDT.Mapping.AutreCable(membre));
                            break;
                        case TypeMembre.CanalisationThermique:
                            LstLinearStarDT.Add(new StarDT.Mapping.CanalisationThermique(membre));
                            break;
                        case TypeMembre.Fourreau:
                            LstLinearStarDT.Add(new StarDT.Mapping.Fourreau(membre));
                            break;
                        case TypeMembre.CableElectrique:
                            LstLinearStarDT.Add(new StarDT.Mapping.CableElectrique(membre));
                            break;
                        case TypeMembre.CableTelecommunication:
                            LstLinearStarDT.Add(new StarDT.Mapping.CableTelecommunication(membre));
                            break;
                        case TypeMembre.Galerie:
                            LstLinearStarDT.Add(new StarDT.Mapping.Galerie(membre));
                            break;
                        case TypeMembre.AutreCanalisation:
                            LstLinearStarDT.Add(new StarDT.Mapping.AutreCanalisation(membre));
                            break;
                        case TypeMembre.CanalisationEau:
                            LstLinearStarDT.Add(new StarDT.CanalisationEau(membre));
                            break;
                        case TypeMembre.OuvrageEnTechniqueAlternative:
                            LstLinearStarDT.Add(new StarDT.Mapping.OuvrageEnTechniqueAlternative(membre));
                            break;
                        case TypeMembre.Poteau:
                            LstPunctualStarDT.Add(new StarDT.Mapping.Poteau(membre));
                            break;
                        case TypeMembre.Coffret:
                            LstPunctualStarDT.Add(new StarDT.Mapping.Coffret(membre));
                            break;
                        case TypeMembre.BatimentTechnique:
                            LstPunctualStarDT.Add(new StarDT.Mapping.BatimentTechnique(membre));
                            break;
                        case TypeMembre.RegardVisitable:
                            LstPunctualStarDT.Add(new StarDT.Mapping.RegardVisitable(membre));
                            break;
                        case TypeMembre.Pylone:
                            LstPunctualStarDT.Add(new StarDT.Mapping.Pylone(membre));
                            break;
                        case TypeMembre.RegardNonVisitable:
                            LstPunctualStarDT.Add(new StarDT.Mapping.RegardNonVisitable(membre));
                            break;
                        case TypeMembre.PointLeveOuvrageReseau:
                            LstSurveyPoint.Add(new StarDT.Mapping.PointLeveOuvrageReseau(membre));
                            break;
                        case TypeMembre.ReseauUtilite:
                            // This is an assignment, not an Add: a later ReseauUtilite member
                            // replaces an earlier one.
                            ReseauUtilite = new StarDT.Mapping.ReseauUtilite(membre);
                            break;
                        case TypeMembre.Accessoire:
                            LstNodeStarDT.Add(new StarDT.Mapping.Accessoire(membre));
                            break;
                        case TypeMembre.Cote:
                            LstCoteStarDT.Add(new StarDT.Mapping.Cote(membre));
                            break;
                        case TypeMembre.ProtectionInondationSubmersion:
                            break;
                        case TypeMembre.PerimetreParticulier:
                            break;
                        default:
                            break;
                    }
                }
                // Set after the loop even when no member was recognised, so true means the file
                // was read, not that anything was loaded.
                statut = true;
            }
            return statut;
        }

        /// <summary>
        /// Réalise un export en GML
        /// </summary>
        /// <returns></returns>
        public ReponseGML WriteGml(string pathGML)
        {
            // Uses the options stored by SetOptionsExportGML. If that was never called, it uses no
            // indentation, keeps the XML declaration and writes UTF-8.
            return WriteGml(pathGML,_FlagIndent,_FlagOmitXmlDeclaration,_Encoding);
        }

        /// <summary>
        /// Stores the options for later WriteGml(string) calls; it writes nothing itself.
        /// </summary>
        public void  SetOptionsExportGML(bool flagIndent, bool flagOmitXmlDeclaration, Encoding encoding)
        {
            _FlagIndent = flagIndent;
            _FlagOmitXmlDeclaration = flagOmitXmlDeclaration;
            _Encoding = encoding;
        }


        /// <summary>
        /// Réalise un export en GML
        /// </summary>
        /// <returns></returns>
        public ReponseGML WriteGml(string pathGML, bool flagIndent, bool flagOmitXmlDeclaration, Encoding encoding)
        {
            // Inconnu is only the starting value: every path through the method ends with OK or
            // KO.
            var retour = new ReponseGML { Statut = StatutReponse.Inconnu };
            try
            {
                // File.Create creates or truncates the target. Exceptions it throws, such as for a
                // missing folder or a locked file, land in the catch below.
                using (FileStream stream = File.Create(pathGML))
                {
                    var settings = new System.Xml.XmlWriterSettings();
                    settings.Indent = flagIndent;
                    settings.OmitXmlDeclaration = flagOmitXmlDeclaration;
                    settings.Encoding = encoding;
                    // Declaring the three prefixes makes the serializer put them on the root
                    // element instead of generating its own.
                    XmlSerializerNamespaces xsn = new XmlSerializerNamespaces();
                    xsn.Add(Mapping.PrefixeNamespaceXsi, Mapping.NamespaceXsi);
                    xsn.Add(Mapping.PrefixeNamespaceGML, Mapping.NamespaceGML);
                    xsn.Add(Mapping.PrefixeNamespaceStarDT, Mapping.NamespaceStarDT);

                    XmlSerializer serializer = new XmlSerializer(typeof(StaRDT));
                    StaRDT document = new StaRDT();

                    // Members are written in a fixed order: the network object first, then nodes,
                    // linear items, container items, survey points and cotes. This is not the
                    // order they had in the source file.
                    document.Member = new List<Member>();

                    // Null when the read found no ReseauUtilite member, or when no read has been
                    // done.
                    if (ReseauUtilite !=null)
                        document.Member.Add(ReseauUtilite.GetMembre());

                    // For the base classes shown, GetMembre returns the Member captured at
                    // construction, so the output reuses the deserialized elements.
                    var membersNode = LstNodeStarDT.Select(x => x.GetMembre()).ToList();
                    document.Member.AddRange(membersNode);

                    var membersLinear = LstLinearStarDT.Select(x => x.GetMembre()).ToList();
                    document.Member.AddRange(membersLinear);

                    var membersPunctual = LstPunctualStarDT.Select(x => x.GetMembre()).ToList();
                    document.Member.AddRange(membersPunctual);

                    var membersSurveyPoint = LstSurveyPoint.Select(x => x.GetMembre()).ToList();
                    document.Member.AddRange(membersSurveyPoint);

                    var membersElevationLine = LstCoteStarDT.Select(x => x.GetMembre()).ToList();
                    document.Member.AddRange(membersElevationLine);

                    // The writer is created on the open stream with the chosen indentation,
                    // declaration and encoding. The namespaces are passed so the declared prefixes
                    // are emitted.
                    serializer.Serialize(System.Xml.XmlWriter.Create(stream, settings), document, xsn);
                    stream.Close();
                    retour.Statut = StatutReponse.OK;
                }
            }
            catch (Exception ex)
            {
                // Any exception, from file creation through serialization, becomes KO with its
                // message; nothing is rethrown.
                retour.Statut = StatutReponse.KO;
                retour.Error = ex.Message;
            }
            return retour;
        }
        #endregion
    }

}
