<?xml version="1.0" encoding="UTF-8"?>
<star-dt:StaR-DT xmlns:star-dt="http://cnig.gouv.fr/star-dt/core" xmlns:gml="http://www.opengis.net/gml/3.2" xmlns:xlink="http://www.w3.org/1999/xlink">
  <star-dt:member>
    <star-dt:ReseauUtilite>
      <star-dt:nom>Reseau Est</star-dt:nom>
      <star-dt:theme>ELECTRICITE</star-dt:theme>
      <star-dt:mention>Plan de test</star-dt:mention>
      <star-dt:responsable>Exploitant</star-dt:responsable>
      <star-dt:profondeurStandard uom="m">0.8</star-dt:profondeurStandard>
    </star-dt:ReseauUtilite>
  </star-dt:member>
  <star-dt:member>
    <star-dt:CableElectrique>
      <star-dt:geometrie><gml:LineString gml:id="a0000001-0000-4000-8000-000000000001" srsName="EPSG:2154" srsDimension="3"><gml:posList>651001.5 6862001.25 35.1 651011.5 6862006.25 34.9</gml:posList></gml:LineString></star-dt:geometrie>
      <star-dt:statut xlink:href="http://cnig.gouv.fr/star-dt/enum/ConditionOfFacilityValue/functional"/>
      <star-dt:identifiant>CableElectrique-1</star-dt:identifiant>
      <star-dt:fonctionCable xlink:href="http://cnig.gouv.fr/star-dt/enum/FonctionCableElectriqueValue_2"/>
      <star-dt:classeTension>HTA</star-dt:classeTension>
      <star-dt:regime>triphase</star-dt:regime>
      <star-dt:profondeurMinReg uom="m">0.6</star-dt:profondeurMinReg>
      <star-dt:dispositifProtection xlink:href="http://cnig.gouv.fr/star-dt/enum/WarningTypeValue/tape"/>
      <star-dt:materiau xlink:href="http://cnig.gouv.fr/star-dt/enum/MateriauTypeValue/PE"/>
    </star-dt:CableElectrique>
  </star-dt:member>
  <star-dt:member>
    <star-dt:CableTelecommunication>
      <star-dt:geometrie><gml:LineString gml:id="a0000002-0000-4000-8000-000000000002" srsName="EPSG:2154" srsDimension="2"><gml:posList>651002.5 6862002.25 651012.5 6862007.25</gml:posList></gml:LineString></star-dt:geometrie>
      <star-dt:statut xlink:href="http://cnig.gouv.fr/star-dt/enum/ConditionOfFacilityValue/functional"/>
      <star-dt:identifiant>CableTelecommunication-1</star-dt:identifiant>
      <star-dt:technoCable xlink:href="http://cnig.gouv.fr/star-dt/enum/value_2"/>
    </star-dt:CableTelecommunication>
  </star-dt:member>
  <star-dt:member>
    <star-dt:CanalisationEau>
      <star-dt:geometrie><gml:LineString gml:id="a0000003-0000-4000-8000-000000000003" srsName="EPSG:2154" srsDimension="2"><gml:posList>651003.5 6862003.25 651013.5 6862008.25</gml:posList></gml:LineString></star-dt:geometrie>
      <star-dt:statut xlink:href="http://cnig.gouv.fr/star-dt/enum/ConditionOfFacilityValue/projected"/>
      <star-dt:identifiant>CanalisationEau-1</star-dt:identifiant>
      <star-dt:typeCanalisationEau xlink:href="http://cnig.gouv.fr/star-dt/enum/WaterTypeValue/potable"/>
      <star-dt:ecoulement xlink:href="http://cnig.gouv.fr/star-dt/enum/Value_2"/>
      <star-dt:typeDepart xlink:href="http://cnig.gouv.fr/star-dt/enum/TypeDepartValue/branchement"/>
    </star-dt:CanalisationEau>
  </star-dt:member>
  <star-dt:member>
    <star-dt:CanalisationAssainissementPluviale>
      <star-dt:geometrie><gml:LineString gml:id="a0000004-0000-4000-8000-000000000004" srsName="EPSG:2154" srsDimension="2"><gml:posList>651004.5 6862004.25 651014.5 6862009.25</gml:posList></gml:LineString></star-dt:geometrie>
      <star-dt:statut xlink:href="http://cnig.gouv.fr/star-dt/enum/ConditionOfFacilityValue/functional"/>
      <star-dt:identifiant>CanalisationAssainissementPluviale-1</star-dt:identifiant>
      <star-dt:typeAssainissement xlink:href="http://cnig.gouv.fr/star-dt/enum/SewerWaterTypeValue/storm"/>
      <star-dt:ecoulement xlink:href="http://cnig.gouv.fr/star-dt/enum/EcoulementTypeValue/enChargeGravite"/>
    </star-dt:CanalisationAssainissementPluviale>
  </star-dt:member>
  <star-dt:member>
    <star-dt:CanalisationHydrocarbureChimique>
      <star-dt:geometrie><gml:LineString gml:id="a0000005-0000-4000-8000-000000000005" srsName="EPSG:2154" srsDimension="2"><gml:posList>651005.5 6862005.25 651015.5 6862010.25</gml:posList></gml:LineString></star-dt:geometrie>
      <star-dt:statut xlink:href="http://cnig.gouv.fr/star-dt/enum/ConditionOfFacilityValue/functional"/>
      <star-dt:identifiant>CanalisationHydrocarbureChimique-1</star-dt:identifiant>
      <star-dt:typeFluide xlink:href="http://cnig.gouv.fr/star-dt/enum/OilGasChemicalsProductTypeValue/butadiene1-3/"/>
      <star-dt:classeTemperature xlink:href="http://cnig.gouv.fr/star-dt/enum/ClasseTemperatureValue/110a180"/>
      <star-dt:pression uom="bar">16</star-dt:pression>
    </star-dt:CanalisationHydrocarbureChimique>
  </star-dt:member>
  <star-dt:member>
    <star-dt:CanalisationThermique>
      <star-dt:geometrie><gml:LineString gml:id="a0000006-0000-4000-8000-000000000006" srsName="EPSG:2154" srsDimension="2"><gml:posList>651006.5 6862006.25 651016.5 6862011.25</gml:posList></gml:LineString></star-dt:geometrie>
      <star-dt:statut xlink:href="http://cnig.gouv.fr/star-dt/enum/ConditionOfFacilityValue/functional"/>
      <star-dt:identifiant>CanalisationThermique-1</star-dt:identifiant>
      <star-dt:typeFluide>vapeur</star-dt:typeFluide>
      <star-dt:temperature uom="C">120</star-dt:temperature>
      <star-dt:pression uom="bar">4.5</star-dt:pression>
    </star-dt:CanalisationThermique>
  </star-dt:member>
  <star-dt:member>
    <star-dt:AutreCable>
      <star-dt:geometrie><gml:LineString gml:id="a0000007-0000-4000-8000-000000000007" srsName="EPSG:2154" srsDimension="2"><gml:posList>651007.5 6862007.25 651017.5 6862012.25</gml:posList></gml:LineString></star-dt:geometrie>
      <star-dt:statut xlink:href="http://cnig.gouv.fr/star-dt/enum/ConditionOfFacilityValue/functional"/>
      <star-dt:identifiant>AutreCable-1</star-dt:identifiant>
    </star-dt:AutreCable>
  </star-dt:member>
  <star-dt:member>
    <star-dt:AutreCanalisation>
      <star-dt:geometrie><gml:LineString gml:id="a0000008-0000-4000-8000-000000000008" srsName="EPSG:2154" srsDimension="2"><gml:posList>651008.5 6862008.25 651018.5 6862013.25</gml:posList></gml:LineString></star-dt:geometrie>
      <star-dt:statut xlink:href="http://cnig.gouv.fr/star-dt/enum/ConditionOfFacilityValue/functional"/>
      <star-dt:identifiant>AutreCanalisation-1</star-dt:identifiant>
      <star-dt:produitTransporte>saumure</star-dt:produitTransporte>
      <star-dt:pression uom="bar">2</star-dt:pression>
    </star-dt:AutreCanalisation>
  </star-dt:member>
  <star-dt:member>
    <star-dt:Fourreau>
      <star-dt:geometrie><gml:LineString gml:id="a0000009-0000-4000-8000-000000000009" srsName="EPSG:2154" srsDimension="2"><gml:posList>651009.5 6862009.25 651019.5 6862014.25</gml:posList></gml:LineString></star-dt:geometrie>
      <star-dt:statut xlink:href="http://cnig.gouv.fr/star-dt/enum/ConditionOfFacilityValue/functional"/>
      <star-dt:identifiant>Fourreau-1</star-dt:identifiant>
      <star-dt:nombreOuvrages>3</star-dt:nombreOuvrages>
    </star-dt:Fourreau>
  </star-dt:member>
  <star-dt:member>
    <star-dt:Galerie>
      <star-dt:geometrie><gml:LineString gml:id="a0000010-0000-4000-8000-000000000010" srsName="EPSG:2154" srsDimension="2"><gml:posList>651010.5 6862010.25 651020.5 6862015.25</gml:posList></gml:LineString></star-dt:geometrie>
      <star-dt:statut xlink:href="http://cnig.gouv.fr/star-dt/enum/ConditionOfFacilityValue/functional"/>
      <star-dt:identifiant>Galerie-1</star-dt:identifiant>
      <star-dt:hauteur uom="m">2.1</star-dt:hauteur>
      <star-dt:largeur uom="m">1.5</star-dt:largeur>
      <star-dt:nombreOuvrages>4</star-dt:nombreOuvrages>
    </star-dt:Galerie>
  </star-dt:member>
  <star-dt:member>
    <star-dt:NappeCable>
      <star-dt:geometrie><gml:LineString gml:id="a0000011-0000-4000-8000-000000000011" srsName="EPSG:2154" srsDimension="2"><gml:posList>651011.5 6862011.25 651021.5 6862016.25</gml:posList></gml:LineString></star-dt:geometrie>
      <star-dt:statut xlink:href="http://cnig.gouv.fr/star-dt/enum/ConditionOfFacilityValue/functional"/>
      <star-dt:identifiant>NappeCable-1</star-dt:identifiant>
      <star-dt:largeur uom="m">0.4</star-dt:largeur>
      <star-dt:nombreOuvrages>6</star-dt:nombreOuvrages>
    </star-dt:NappeCable>
  </star-dt:member>
  <star-dt:member>
    <star-dt:ProtectionMecanique>
      <star-dt:geometrie><gml:LineString gml:id="a0000012-0000-4000-8000-000000000012" srsName="EPSG:2154" srsDimension="2"><gml:posList>651012.5 6862012.25 651022.5 6862017.25</gml:posList></gml:LineString></star-dt:geometrie>
      <star-dt:statut xlink:href="http://cnig.gouv.fr/star-dt/enum/ConditionOfFacilityValue/functional"/>
      <star-dt:identifiant>ProtectionMecanique-1</star-dt:identifiant>
      <star-dt:nombreOuvrages>2</star-dt:nombreOuvrages>
    </star-dt:ProtectionMecanique>
  </star-dt:member>
  <star-dt:member>
    <star-dt:OuvrageEnTechniqueAlternative>
      <star-dt:geometrie><gml:LineString gml:id="a0000013-0000-4000-8000-000000000013" srsName="EPSG:2154" srsDimension="3"><gml:posList>651013.5 6862013.25 35.1 651023.5 6862018.25 34.9</gml:posList></gml:LineString></star-dt:geometrie>
      <star-dt:statut xlink:href="http://cnig.gouv.fr/star-dt/enum/ConditionOfFacilityValue/functional"/>
      <star-dt:identifiant>OuvrageEnTechniqueAlternative-1</star-dt:identifiant>
      <star-dt:nature xlink:href="http://cnig.gouv.fr/star-dt/enum/NatureValue/forage/"/>
    </star-dt:OuvrageEnTechniqueAlternative>
  </star-dt:member>
  <star-dt:member>
    <star-dt:Poteau>
      <star-dt:geometrie><gml:Point gml:id="a0000014-0000-4000-8000-000000000014" srsName="EPSG:2154" srsDimension="2"><gml:pos>651020.5 6862020.25</gml:pos></gml:Point></star-dt:geometrie>
      <star-dt:statut xlink:href="http://cnig.gouv.fr/star-dt/enum/ConditionOfFacilityValue/functional"/>
      <star-dt:identifiant>Poteau-1</star-dt:identifiant>
      <star-dt:hauteurPoteau uom="m">9.5</star-dt:hauteurPoteau>
      <star-dt:materiau xlink:href="http://cnig.gouv.fr/star-dt/enum/MateriauTypeValue/wood"/>
    </star-dt:Poteau>
  </star-dt:member>
  <star-dt:member>
    <star-dt:Coffret>
      <star-dt:geometrie><gml:Point gml:id="a0000015-0000-4000-8000-000000000015" srsName="EPSG:2154" srsDimension="2"><gml:pos>651021.5 6862021.25</gml:pos></gml:Point></star-dt:geometrie>
      <star-dt:statut xlink:href="http://cnig.gouv.fr/star-dt/enum/ConditionOfFacilityValue/functional"/>
      <star-dt:identifiant>Coffret-1</star-dt:identifiant>
      <star-dt:fonction>comptage</star-dt:fonction>
    </star-dt:Coffret>
  </star-dt:member>
  <star-dt:member>
    <star-dt:BatimentTechnique>
      <star-dt:geometrie><gml:Point gml:id="a0000016-0000-4000-8000-000000000016" srsName="EPSG:2154" srsDimension="2"><gml:pos>651022.5 6862022.25</gml:pos></gml:Point></star-dt:geometrie>
      <star-dt:statut xlink:href="http://cnig.gouv.fr/star-dt/enum/ConditionOfFacilityValue/functional"/>
      <star-dt:identifiant>BatimentTechnique-1</star-dt:identifiant>
    </star-dt:BatimentTechnique>
  </star-dt:member>
  <star-dt:member>
    <star-dt:RegardVisitable>
      <star-dt:geometrie><gml:Point gml:id="a0000017-0000-4000-8000-000000000017" srsName="EPSG:2154" srsDimension="3"><gml:pos>651023.5 6862023.25 36.2</gml:pos></gml:Point></star-dt:geometrie>
      <star-dt:statut xlink:href="http://cnig.gouv.fr/star-dt/enum/ConditionOfFacilityValue/functional"/>
      <star-dt:identifiant>RegardVisitable-1</star-dt:identifiant>
      <star-dt:fonction>visite</star-dt:fonction>
      <star-dt:borgne>false</star-dt:borgne>
    </star-dt:RegardVisitable>
  </star-dt:member>
  <star-dt:member>
    <star-dt:Pylone>
      <star-dt:geometrie><gml:Point gml:id="a0000018-0000-4000-8000-000000000018" srsName="EPSG:2154" srsDimension="2"><gml:pos>651024.5 6862024.25</gml:pos></gml:Point></star-dt:geometrie>
      <star-dt:statut xlink:href="http://cnig.gouv.fr/star-dt/enum/ConditionOfFacilityValue/functional"/>
      <star-dt:identifiant>Pylone-1</star-dt:identifiant>
      <star-dt:hauteurPylone uom="m">42</star-dt:hauteurPylone>
    </star-dt:Pylone>
  </star-dt:member>
  <star-dt:member>
    <star-dt:RegardNonVisitable>
      <star-dt:geometrie><gml:Point gml:id="a0000019-0000-4000-8000-000000000019" srsName="EPSG:2154" srsDimension="2"><gml:pos>651025.5 6862025.25</gml:pos></gml:Point></star-dt:geometrie>
      <star-dt:statut xlink:href="http://cnig.gouv.fr/star-dt/enum/ConditionOfFacilityValue/functional"/>
      <star-dt:identifiant>RegardNonVisitable-1</star-dt:identifiant>
      <star-dt:fonction>tirage</star-dt:fonction>
      <star-dt:borgne>true</star-dt:borgne>
    </star-dt:RegardNonVisitable>
  </star-dt:member>
  <star-dt:member>
    <star-dt:Accessoire>
      <star-dt:geometrie><gml:Point gml:id="a0000020-0000-4000-8000-000000000020" srsName="EPSG:2154" srsDimension="2"><gml:pos>651026.5 6862026.25</gml:pos></gml:Point></star-dt:geometrie>
      <star-dt:statut xlink:href="http://cnig.gouv.fr/star-dt/enum/ConditionOfFacilityValue/functional"/>
      <star-dt:identifiant>Accessoire-1</star-dt:identifiant>
      <star-dt:typeAccessoire xlink:href="http://cnig.gouv.fr/star-dt/enum/TypeAccessoireValue/valve"/>
    </star-dt:Accessoire>
  </star-dt:member>
  <star-dt:member>
    <star-dt:PointLeveOuvrageReseau>
      <star-dt:geometrie><gml:Point gml:id="a0000021-0000-4000-8000-000000000021" srsName="EPSG:2154" srsDimension="3"><gml:pos>651030.5 6862030.25 35.7</gml:pos></gml:Point></star-dt:geometrie>
      <star-dt:identifiant>PointLeveOuvrageReseau-1</star-dt:identifiant>
      <star-dt:horodatage>2024-05-14T10:30:00</star-dt:horodatage>
      <star-dt:numeroPoint>P12</star-dt:numeroPoint>
      <star-dt:producteur>Geometre Expert</star-dt:producteur>
      <star-dt:precisionXY>1</star-dt:precisionXY>
      <star-dt:precisionZ>2</star-dt:precisionZ>
      <star-dt:typeLeve xlink:href="http://cnig.gouv.fr/star-dt/enum/LeveTypeValue_2"/>
      <star-dt:leve uom="m">35.7</star-dt:leve>
    </star-dt:PointLeveOuvrageReseau>
  </star-dt:member>
  <star-dt:member>
    <star-dt:Cote>
      <star-dt:etiquette>0.80</star-dt:etiquette>
      <star-dt:detail>profondeur</star-dt:detail>
      <star-dt:typeCote xlink:href="http://cnig.gouv.fr/star-dt/enum/TypeCoteValue/Ouvrage"/>
      <star-dt:angleRotation uom="deg">45</star-dt:angleRotation>
      <star-dt:localisation><gml:Point gml:id="a0000022-0000-4000-8000-000000000022" srsName="EPSG:2154" srsDimension="2"><gml:pos>651040.5 6862040.25</gml:pos></gml:Point></star-dt:localisation>
    </star-dt:Cote>
  </star-dt:member>
  <star-dt:member>
    <star-dt:Cote>
      <star-dt:etiquette>12.5</star-dt:etiquette>
      <star-dt:detail>longueur</star-dt:detail>
      <star-dt:typeCote xlink:href="http://cnig.gouv.fr/star-dt/enum/TypeCoteValue/Troncon"/>
      <star-dt:angleRotation uom="deg">0</star-dt:angleRotation>
      <star-dt:localisation><gml:LineString gml:id="a0000023-0000-4000-8000-000000000023" srsName="EPSG:2154" srsDimension="2"><gml:posList>651041.5 6862041.25 651050.5 6862041.25</gml:posList></gml:LineString></star-dt:localisation>
    </star-dt:Cote>
  </star-dt:member>
</star-dt:StaR-DT>
