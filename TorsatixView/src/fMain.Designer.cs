namespace Torsatix.View {
    partial class fMain {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fMain));
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.fichierToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.donnéesDeBaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gestionDesClassesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cycleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.classeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.salleDeClasseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bâtimentToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.autresToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.elèveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.parentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.parentéToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.compteBancaireToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.tauxDeChangeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deviseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.structureToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.entitéAdministrativeToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.paysToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.provinceToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.villeterritoireToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.districtToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.quartiervillageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.autresToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ecoleToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.langueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.annéeScolaireToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.configurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.paramètresToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.applicationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.permissionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rôleUtilisateurToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.occupationClasseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.plusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.subdivisionAnnéeScolaireToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.annéeScolaireSubdivisionASToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.périodeÉvaluationScolaireToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.classePériodeÉvaluationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.périodeHToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.réseauToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.utilisateurToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aProposToolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.inscriptionToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.tableauDeBordToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator35 = new System.Windows.Forms.ToolStripSeparator();
            this.inscriptionToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.abandonToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.rapportsEtStatistiquesToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.statistiques1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statistiques2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.perceptionFraisToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dashboardPaymentMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator40 = new System.Windows.Forms.ToolStripSeparator();
            this.donnéesDeBaseToolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.fraisToolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.fraisToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.typeFraisToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator39 = new System.Windows.Forms.ToolStripSeparator();
            this.confRépartitionFraisToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.paiementFraisToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dérogationDeFraisToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator42 = new System.Windows.Forms.ToolStripSeparator();
            this.statistiquesToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.enseignementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCourseMonitoringDashboard = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator28 = new System.Windows.Forms.ToolStripSeparator();
            this.leçonToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.enseignementToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.evaluationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.horaireDeCoursToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.coursToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.suiviDeCoursToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator36 = new System.Windows.Forms.ToolStripSeparator();
            this.coursToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.catégorieCoursToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator27 = new System.Windows.Forms.ToolStripSeparator();
            this.palmarèsScolaireToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.disciplineToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.disciplineDashboardMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.infractionsanctionToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.registreDePrésencesToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.pointagePrésencesToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.donnéesDeBaseToolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.catégorietypeInfractionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.typeSanctionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator43 = new System.Windows.Forms.ToolStripSeparator();
            this.statistiquesToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.ressourcesHumainesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tableauDeBordToolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator34 = new System.Windows.Forms.ToolStripSeparator();
            this.gestionDesEmployésToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.employéToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.typeEmployéToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.posteDeTravailToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.départementToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.tempsEtPrésencesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.présenceToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.horaireDeTravailToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.joursFériésToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.congéToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.congéToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.typeCongéToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.paieEtRémunérationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.payrollToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.rémunérationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rapportsEtStatistiquesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.transportToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tableauDeBordToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator29 = new System.Windows.Forms.ToolStripSeparator();
            this.souscriptionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.paimentFraisSoucriptToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.fraisToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.fraisToolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.fraisClasseToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.donnéesDeBaseToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.ligneDeBusToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.véhiculeToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.pointDarrêtToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
            this.chauffeurVéhiculeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator30 = new System.Windows.Forms.ToolStripSeparator();
            this.rapportStatistiquesToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.bibliothèqueToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tableauDeBordToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.donnéesDeBaseToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.classificationDeweyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.livreToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.empruntToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.rapportStatistiquesToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.internatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tableauDeBordToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator26 = new System.Windows.Forms.ToolStripSeparator();
            this.fraisToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.fraisSouscriptionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fraisClasseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator24 = new System.Windows.Forms.ToolStripSeparator();
            this.paiementToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.souscriptionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.souscriptionToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.affectationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.donnéesDeBaseToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.bâtimentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dortoirToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.chambreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.litToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator23 = new System.Windows.Forms.ToolStripSeparator();
            this.statistiquesToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator25 = new System.Windows.Forms.ToolStripSeparator();
            this.donnéesDeBaseToolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.typeDaffectationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.genreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statutChambreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statutDortoirToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.typeDortoirToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.configurationToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.dortoirClasseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.caisseToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.dépenseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tableauDeBordToolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.donnéesDeBaseToolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.catégorieDépenseToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.dépensesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.statistiquesToolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.evenementScolaireToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.actionsRapidesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.paiementFraisToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.paiementMultipleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.inscriptionDélèveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lConnectedUser = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.profilToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.modifierMotDePasseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.déconnexionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsslError = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fichierToolStripMenuItem,
            this.toolStripMenuItem1,
            this.caisseToolStripMenuItem1,
            this.toolStripMenuItem2,
            this.actionsRapidesToolStripMenuItem,
            this.menuToolStripMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(838, 24);
            this.menuStrip.TabIndex = 0;
            this.menuStrip.Text = "menuStrip1";
            // 
            // fichierToolStripMenuItem
            // 
            this.fichierToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.donnéesDeBaseToolStripMenuItem,
            this.structureToolStripMenuItem1,
            this.configurationToolStripMenuItem,
            this.toolStripSeparator6,
            this.utilisateurToolStripMenuItem,
            this.aProposToolStripMenuItem9});
            this.fichierToolStripMenuItem.Name = "fichierToolStripMenuItem";
            this.fichierToolStripMenuItem.Size = new System.Drawing.Size(54, 20);
            this.fichierToolStripMenuItem.Text = "Fichier";
            // 
            // donnéesDeBaseToolStripMenuItem
            // 
            this.donnéesDeBaseToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gestionDesClassesToolStripMenuItem,
            this.autresToolStripMenuItem});
            this.donnéesDeBaseToolStripMenuItem.Name = "donnéesDeBaseToolStripMenuItem";
            this.donnéesDeBaseToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.donnéesDeBaseToolStripMenuItem.Text = "Données de base";
            // 
            // gestionDesClassesToolStripMenuItem
            // 
            this.gestionDesClassesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sectionToolStripMenuItem,
            this.optionToolStripMenuItem,
            this.cycleToolStripMenuItem,
            this.classeToolStripMenuItem,
            this.toolStripSeparator10,
            this.salleDeClasseToolStripMenuItem,
            this.bâtimentToolStripMenuItem1});
            this.gestionDesClassesToolStripMenuItem.Name = "gestionDesClassesToolStripMenuItem";
            this.gestionDesClassesToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.gestionDesClassesToolStripMenuItem.Text = "Gestion des classes";
            // 
            // sectionToolStripMenuItem
            // 
            this.sectionToolStripMenuItem.Name = "sectionToolStripMenuItem";
            this.sectionToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.sectionToolStripMenuItem.Text = "Section";
            this.sectionToolStripMenuItem.Click += new System.EventHandler(this.sectionToolStripMenuItem_Click);
            // 
            // optionToolStripMenuItem
            // 
            this.optionToolStripMenuItem.Name = "optionToolStripMenuItem";
            this.optionToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.optionToolStripMenuItem.Text = "Option";
            this.optionToolStripMenuItem.Click += new System.EventHandler(this.optionToolStripMenuItem_Click);
            // 
            // cycleToolStripMenuItem
            // 
            this.cycleToolStripMenuItem.Name = "cycleToolStripMenuItem";
            this.cycleToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.cycleToolStripMenuItem.Text = "Cycle";
            this.cycleToolStripMenuItem.Click += new System.EventHandler(this.cycleToolStripMenuItem_Click);
            // 
            // classeToolStripMenuItem
            // 
            this.classeToolStripMenuItem.Name = "classeToolStripMenuItem";
            this.classeToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.classeToolStripMenuItem.Text = "Classe";
            this.classeToolStripMenuItem.Click += new System.EventHandler(this.classeToolStripMenuItem_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(162, 6);
            // 
            // salleDeClasseToolStripMenuItem
            // 
            this.salleDeClasseToolStripMenuItem.Name = "salleDeClasseToolStripMenuItem";
            this.salleDeClasseToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.salleDeClasseToolStripMenuItem.Text = "Salle de classe";
            this.salleDeClasseToolStripMenuItem.Click += new System.EventHandler(this.salleDeClasseToolStripMenuItem_Click);
            // 
            // bâtimentToolStripMenuItem1
            // 
            this.bâtimentToolStripMenuItem1.Name = "bâtimentToolStripMenuItem1";
            this.bâtimentToolStripMenuItem1.Size = new System.Drawing.Size(165, 22);
            this.bâtimentToolStripMenuItem1.Text = "Bâtiment scolaire";
            this.bâtimentToolStripMenuItem1.Click += new System.EventHandler(this.bâtimentToolStripMenuItem1_Click);
            // 
            // autresToolStripMenuItem
            // 
            this.autresToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.elèveToolStripMenuItem,
            this.parentToolStripMenuItem,
            this.parentéToolStripMenuItem1,
            this.toolStripSeparator4,
            this.compteBancaireToolStripMenuItem,
            this.toolStripSeparator14,
            this.tauxDeChangeToolStripMenuItem,
            this.deviseToolStripMenuItem});
            this.autresToolStripMenuItem.Name = "autresToolStripMenuItem";
            this.autresToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.autresToolStripMenuItem.Text = "Master Data";
            // 
            // elèveToolStripMenuItem
            // 
            this.elèveToolStripMenuItem.Name = "elèveToolStripMenuItem";
            this.elèveToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.elèveToolStripMenuItem.Text = "Elève";
            this.elèveToolStripMenuItem.Click += new System.EventHandler(this.elèveToolStripMenuItem_Click);
            // 
            // parentToolStripMenuItem
            // 
            this.parentToolStripMenuItem.Name = "parentToolStripMenuItem";
            this.parentToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.parentToolStripMenuItem.Text = "Tuteur";
            this.parentToolStripMenuItem.Click += new System.EventHandler(this.parentToolStripMenuItem1_Click);
            // 
            // parentéToolStripMenuItem1
            // 
            this.parentéToolStripMenuItem1.Name = "parentéToolStripMenuItem1";
            this.parentéToolStripMenuItem1.Size = new System.Drawing.Size(168, 22);
            this.parentéToolStripMenuItem1.Text = "Affectation tuteur";
            this.parentéToolStripMenuItem1.Click += new System.EventHandler(this.parentéToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(165, 6);
            // 
            // compteBancaireToolStripMenuItem
            // 
            this.compteBancaireToolStripMenuItem.Name = "compteBancaireToolStripMenuItem";
            this.compteBancaireToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.compteBancaireToolStripMenuItem.Text = "Compte bancaire";
            this.compteBancaireToolStripMenuItem.Click += new System.EventHandler(this.compteBancaireToolStripMenuItem_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(165, 6);
            // 
            // tauxDeChangeToolStripMenuItem
            // 
            this.tauxDeChangeToolStripMenuItem.Name = "tauxDeChangeToolStripMenuItem";
            this.tauxDeChangeToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.tauxDeChangeToolStripMenuItem.Text = "Devise";
            this.tauxDeChangeToolStripMenuItem.Click += new System.EventHandler(this.tauxDeChangeToolStripMenuItem_Click);
            // 
            // deviseToolStripMenuItem
            // 
            this.deviseToolStripMenuItem.Name = "deviseToolStripMenuItem";
            this.deviseToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.deviseToolStripMenuItem.Text = "Taux de change";
            this.deviseToolStripMenuItem.Click += new System.EventHandler(this.deviseToolStripMenuItem_Click);
            // 
            // structureToolStripMenuItem1
            // 
            this.structureToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.entitéAdministrativeToolStripMenuItem1,
            this.autresToolStripMenuItem1,
            this.annéeScolaireToolStripMenuItem1});
            this.structureToolStripMenuItem1.Name = "structureToolStripMenuItem1";
            this.structureToolStripMenuItem1.Size = new System.Drawing.Size(163, 22);
            this.structureToolStripMenuItem1.Text = "Structure";
            // 
            // entitéAdministrativeToolStripMenuItem1
            // 
            this.entitéAdministrativeToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.paysToolStripMenuItem1,
            this.provinceToolStripMenuItem1,
            this.villeterritoireToolStripMenuItem,
            this.districtToolStripMenuItem1,
            this.quartiervillageToolStripMenuItem});
            this.entitéAdministrativeToolStripMenuItem1.Name = "entitéAdministrativeToolStripMenuItem1";
            this.entitéAdministrativeToolStripMenuItem1.Size = new System.Drawing.Size(182, 22);
            this.entitéAdministrativeToolStripMenuItem1.Text = "Entité administrative";
            // 
            // paysToolStripMenuItem1
            // 
            this.paysToolStripMenuItem1.Name = "paysToolStripMenuItem1";
            this.paysToolStripMenuItem1.Size = new System.Drawing.Size(163, 22);
            this.paysToolStripMenuItem1.Text = "Pays";
            this.paysToolStripMenuItem1.Click += new System.EventHandler(this.paysToolStripMenuItem1_Click);
            // 
            // provinceToolStripMenuItem1
            // 
            this.provinceToolStripMenuItem1.Name = "provinceToolStripMenuItem1";
            this.provinceToolStripMenuItem1.Size = new System.Drawing.Size(163, 22);
            this.provinceToolStripMenuItem1.Text = "Province";
            this.provinceToolStripMenuItem1.Click += new System.EventHandler(this.provinceToolStripMenuItem1_Click);
            // 
            // villeterritoireToolStripMenuItem
            // 
            this.villeterritoireToolStripMenuItem.Name = "villeterritoireToolStripMenuItem";
            this.villeterritoireToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.villeterritoireToolStripMenuItem.Text = "Ville / Territoire";
            this.villeterritoireToolStripMenuItem.Click += new System.EventHandler(this.villeterritoireToolStripMenuItem_Click);
            // 
            // districtToolStripMenuItem1
            // 
            this.districtToolStripMenuItem1.Name = "districtToolStripMenuItem1";
            this.districtToolStripMenuItem1.Size = new System.Drawing.Size(163, 22);
            this.districtToolStripMenuItem1.Text = "District";
            this.districtToolStripMenuItem1.Click += new System.EventHandler(this.districtToolStripMenuItem1_Click);
            // 
            // quartiervillageToolStripMenuItem
            // 
            this.quartiervillageToolStripMenuItem.Name = "quartiervillageToolStripMenuItem";
            this.quartiervillageToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.quartiervillageToolStripMenuItem.Text = "Quartier / Village";
            this.quartiervillageToolStripMenuItem.Click += new System.EventHandler(this.quartiervillageToolStripMenuItem_Click);
            // 
            // autresToolStripMenuItem1
            // 
            this.autresToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ecoleToolStripMenuItem1,
            this.langueToolStripMenuItem});
            this.autresToolStripMenuItem1.Name = "autresToolStripMenuItem1";
            this.autresToolStripMenuItem1.Size = new System.Drawing.Size(182, 22);
            this.autresToolStripMenuItem1.Text = "Autres";
            // 
            // ecoleToolStripMenuItem1
            // 
            this.ecoleToolStripMenuItem1.Name = "ecoleToolStripMenuItem1";
            this.ecoleToolStripMenuItem1.Size = new System.Drawing.Size(113, 22);
            this.ecoleToolStripMenuItem1.Text = "Ecole";
            this.ecoleToolStripMenuItem1.Click += new System.EventHandler(this.ecoleToolStripMenuItem1_Click);
            // 
            // langueToolStripMenuItem
            // 
            this.langueToolStripMenuItem.Name = "langueToolStripMenuItem";
            this.langueToolStripMenuItem.Size = new System.Drawing.Size(113, 22);
            this.langueToolStripMenuItem.Text = "Langue";
            this.langueToolStripMenuItem.Click += new System.EventHandler(this.langueToolStripMenuItem_Click_1);
            // 
            // annéeScolaireToolStripMenuItem1
            // 
            this.annéeScolaireToolStripMenuItem1.Name = "annéeScolaireToolStripMenuItem1";
            this.annéeScolaireToolStripMenuItem1.Size = new System.Drawing.Size(182, 22);
            this.annéeScolaireToolStripMenuItem1.Text = "Année scolaire";
            this.annéeScolaireToolStripMenuItem1.Click += new System.EventHandler(this.annéeScolaireToolStripMenuItem1_Click);
            // 
            // configurationToolStripMenuItem
            // 
            this.configurationToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.paramètresToolStripMenuItem,
            this.applicationToolStripMenuItem,
            this.permissionToolStripMenuItem,
            this.occupationClasseToolStripMenuItem,
            this.toolStripSeparator18,
            this.plusToolStripMenuItem,
            this.toolStripSeparator15,
            this.réseauToolStripMenuItem});
            this.configurationToolStripMenuItem.Name = "configurationToolStripMenuItem";
            this.configurationToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.configurationToolStripMenuItem.Text = "Configuration";
            // 
            // paramètresToolStripMenuItem
            // 
            this.paramètresToolStripMenuItem.Name = "paramètresToolStripMenuItem";
            this.paramètresToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.paramètresToolStripMenuItem.Text = "Paramètres généraux";
            this.paramètresToolStripMenuItem.Click += new System.EventHandler(this.paramètresToolStripMenuItem_Click);
            // 
            // applicationToolStripMenuItem
            // 
            this.applicationToolStripMenuItem.Name = "applicationToolStripMenuItem";
            this.applicationToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.applicationToolStripMenuItem.Text = "Organisation";
            this.applicationToolStripMenuItem.Click += new System.EventHandler(this.applicationToolStripMenuItem_Click);
            // 
            // permissionToolStripMenuItem
            // 
            this.permissionToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.rôleUtilisateurToolStripMenuItem});
            this.permissionToolStripMenuItem.Name = "permissionToolStripMenuItem";
            this.permissionToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.permissionToolStripMenuItem.Text = "Permissions";
            // 
            // rôleUtilisateurToolStripMenuItem
            // 
            this.rôleUtilisateurToolStripMenuItem.Name = "rôleUtilisateurToolStripMenuItem";
            this.rôleUtilisateurToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.rôleUtilisateurToolStripMenuItem.Text = "Rôle utilisateur";
            this.rôleUtilisateurToolStripMenuItem.Click += new System.EventHandler(this.rôleUtilisateurToolStripMenuItem_Click);
            // 
            // occupationClasseToolStripMenuItem
            // 
            this.occupationClasseToolStripMenuItem.Name = "occupationClasseToolStripMenuItem";
            this.occupationClasseToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.occupationClasseToolStripMenuItem.Text = "Places - classes";
            this.occupationClasseToolStripMenuItem.Click += new System.EventHandler(this.occupationClasseToolStripMenuItem_Click);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            this.toolStripSeparator18.Size = new System.Drawing.Size(182, 6);
            // 
            // plusToolStripMenuItem
            // 
            this.plusToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.subdivisionAnnéeScolaireToolStripMenuItem,
            this.annéeScolaireSubdivisionASToolStripMenuItem,
            this.périodeÉvaluationScolaireToolStripMenuItem,
            this.classePériodeÉvaluationToolStripMenuItem,
            this.toolStripSeparator17,
            this.périodeHToolStripMenuItem});
            this.plusToolStripMenuItem.Name = "plusToolStripMenuItem";
            this.plusToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.plusToolStripMenuItem.Text = "Paramétrage avancé";
            // 
            // subdivisionAnnéeScolaireToolStripMenuItem
            // 
            this.subdivisionAnnéeScolaireToolStripMenuItem.Name = "subdivisionAnnéeScolaireToolStripMenuItem";
            this.subdivisionAnnéeScolaireToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
            this.subdivisionAnnéeScolaireToolStripMenuItem.Text = "Subdivision année scolaire";
            this.subdivisionAnnéeScolaireToolStripMenuItem.Click += new System.EventHandler(this.subdivisionAnnéeScolaireToolStripMenuItem_Click);
            // 
            // annéeScolaireSubdivisionASToolStripMenuItem
            // 
            this.annéeScolaireSubdivisionASToolStripMenuItem.Name = "annéeScolaireSubdivisionASToolStripMenuItem";
            this.annéeScolaireSubdivisionASToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
            this.annéeScolaireSubdivisionASToolStripMenuItem.Text = "Année scolaire - Subdivision";
            this.annéeScolaireSubdivisionASToolStripMenuItem.Click += new System.EventHandler(this.annéeScolaireSubdivisionASToolStripMenuItem_Click);
            // 
            // périodeÉvaluationScolaireToolStripMenuItem
            // 
            this.périodeÉvaluationScolaireToolStripMenuItem.Name = "périodeÉvaluationScolaireToolStripMenuItem";
            this.périodeÉvaluationScolaireToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
            this.périodeÉvaluationScolaireToolStripMenuItem.Text = "Période d'évaluation scolaire";
            this.périodeÉvaluationScolaireToolStripMenuItem.Click += new System.EventHandler(this.périodeÉvaluationScolaireToolStripMenuItem_Click);
            // 
            // classePériodeÉvaluationToolStripMenuItem
            // 
            this.classePériodeÉvaluationToolStripMenuItem.Name = "classePériodeÉvaluationToolStripMenuItem";
            this.classePériodeÉvaluationToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
            this.classePériodeÉvaluationToolStripMenuItem.Text = "Classe - Période d'évaluation";
            this.classePériodeÉvaluationToolStripMenuItem.Click += new System.EventHandler(this.classePériodeÉvaluationToolStripMenuItem_Click);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new System.Drawing.Size(223, 6);
            // 
            // périodeHToolStripMenuItem
            // 
            this.périodeHToolStripMenuItem.Name = "périodeHToolStripMenuItem";
            this.périodeHToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
            this.périodeHToolStripMenuItem.Text = "Période d'horaire de cours";
            this.périodeHToolStripMenuItem.Click += new System.EventHandler(this.périodeHToolStripMenuItem_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(182, 6);
            // 
            // réseauToolStripMenuItem
            // 
            this.réseauToolStripMenuItem.Name = "réseauToolStripMenuItem";
            this.réseauToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.réseauToolStripMenuItem.Text = "Réseau";
            this.réseauToolStripMenuItem.Click += new System.EventHandler(this.réseauToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(160, 6);
            // 
            // utilisateurToolStripMenuItem
            // 
            this.utilisateurToolStripMenuItem.Name = "utilisateurToolStripMenuItem";
            this.utilisateurToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.utilisateurToolStripMenuItem.Text = "Utilisateur";
            this.utilisateurToolStripMenuItem.Click += new System.EventHandler(this.utilisateurToolStripMenuItem_Click);
            // 
            // aProposToolStripMenuItem9
            // 
            this.aProposToolStripMenuItem9.Name = "aProposToolStripMenuItem9";
            this.aProposToolStripMenuItem9.Size = new System.Drawing.Size(163, 22);
            this.aProposToolStripMenuItem9.Text = "A propos";
            this.aProposToolStripMenuItem9.Click += new System.EventHandler(this.aProposToolStripMenuItem9_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.inscriptionToolStripMenuItem2,
            this.perceptionFraisToolStripMenuItem,
            this.enseignementToolStripMenuItem,
            this.disciplineToolStripMenuItem1,
            this.ressourcesHumainesToolStripMenuItem,
            this.toolStripSeparator13,
            this.transportToolStripMenuItem1,
            this.bibliothèqueToolStripMenuItem1,
            this.internatToolStripMenuItem});
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(65, 20);
            this.toolStripMenuItem1.Text = "Modules";
            // 
            // inscriptionToolStripMenuItem2
            // 
            this.inscriptionToolStripMenuItem2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tableauDeBordToolStripMenuItem1,
            this.toolStripSeparator35,
            this.inscriptionToolStripMenuItem3,
            this.abandonToolStripMenuItem1,
            this.rapportsEtStatistiquesToolStripMenuItem1});
            this.inscriptionToolStripMenuItem2.Name = "inscriptionToolStripMenuItem2";
            this.inscriptionToolStripMenuItem2.Size = new System.Drawing.Size(187, 22);
            this.inscriptionToolStripMenuItem2.Text = "Inscription";
            // 
            // tableauDeBordToolStripMenuItem1
            // 
            this.tableauDeBordToolStripMenuItem1.Name = "tableauDeBordToolStripMenuItem1";
            this.tableauDeBordToolStripMenuItem1.Size = new System.Drawing.Size(196, 22);
            this.tableauDeBordToolStripMenuItem1.Text = "Menu";
            this.tableauDeBordToolStripMenuItem1.Click += new System.EventHandler(this.tableauDeBordToolStripMenuItem1_Click_1);
            // 
            // toolStripSeparator35
            // 
            this.toolStripSeparator35.Name = "toolStripSeparator35";
            this.toolStripSeparator35.Size = new System.Drawing.Size(193, 6);
            // 
            // inscriptionToolStripMenuItem3
            // 
            this.inscriptionToolStripMenuItem3.Name = "inscriptionToolStripMenuItem3";
            this.inscriptionToolStripMenuItem3.Size = new System.Drawing.Size(196, 22);
            this.inscriptionToolStripMenuItem3.Text = "Inscription";
            this.inscriptionToolStripMenuItem3.Click += new System.EventHandler(this.inscriptionToolStripMenuItem3_Click);
            // 
            // abandonToolStripMenuItem1
            // 
            this.abandonToolStripMenuItem1.Name = "abandonToolStripMenuItem1";
            this.abandonToolStripMenuItem1.Size = new System.Drawing.Size(196, 22);
            this.abandonToolStripMenuItem1.Text = "Abandon";
            this.abandonToolStripMenuItem1.Click += new System.EventHandler(this.abandonToolStripMenuItem1_Click);
            // 
            // rapportsEtStatistiquesToolStripMenuItem1
            // 
            this.rapportsEtStatistiquesToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statistiques1ToolStripMenuItem,
            this.statistiques2ToolStripMenuItem});
            this.rapportsEtStatistiquesToolStripMenuItem1.Name = "rapportsEtStatistiquesToolStripMenuItem1";
            this.rapportsEtStatistiquesToolStripMenuItem1.Size = new System.Drawing.Size(196, 22);
            this.rapportsEtStatistiquesToolStripMenuItem1.Text = "Rapports et statistiques";
            this.rapportsEtStatistiquesToolStripMenuItem1.Click += new System.EventHandler(this.rapportsEtStatistiquesToolStripMenuItem1_Click);
            // 
            // statistiques1ToolStripMenuItem
            // 
            this.statistiques1ToolStripMenuItem.Name = "statistiques1ToolStripMenuItem";
            this.statistiques1ToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.statistiques1ToolStripMenuItem.Text = "Répartition élèves";
            this.statistiques1ToolStripMenuItem.Click += new System.EventHandler(this.statistiques1ToolStripMenuItem_Click);
            // 
            // statistiques2ToolStripMenuItem
            // 
            this.statistiques2ToolStripMenuItem.Name = "statistiques2ToolStripMenuItem";
            this.statistiques2ToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.statistiques2ToolStripMenuItem.Text = "Stat. périodique";
            this.statistiques2ToolStripMenuItem.Click += new System.EventHandler(this.statistiques2ToolStripMenuItem_Click);
            // 
            // perceptionFraisToolStripMenuItem
            // 
            this.perceptionFraisToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dashboardPaymentMenuItem,
            this.toolStripSeparator40,
            this.donnéesDeBaseToolStripMenuItem4,
            this.paiementFraisToolStripMenuItem,
            this.dérogationDeFraisToolStripMenuItem,
            this.toolStripSeparator42,
            this.statistiquesToolStripMenuItem2});
            this.perceptionFraisToolStripMenuItem.Name = "perceptionFraisToolStripMenuItem";
            this.perceptionFraisToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.perceptionFraisToolStripMenuItem.Text = "Perception frais";
            // 
            // dashboardPaymentMenuItem
            // 
            this.dashboardPaymentMenuItem.Name = "dashboardPaymentMenuItem";
            this.dashboardPaymentMenuItem.Size = new System.Drawing.Size(174, 22);
            this.dashboardPaymentMenuItem.Text = "Menu";
            this.dashboardPaymentMenuItem.Click += new System.EventHandler(this.dashboardPaymentMenuItem_Click);
            // 
            // toolStripSeparator40
            // 
            this.toolStripSeparator40.Name = "toolStripSeparator40";
            this.toolStripSeparator40.Size = new System.Drawing.Size(171, 6);
            // 
            // donnéesDeBaseToolStripMenuItem4
            // 
            this.donnéesDeBaseToolStripMenuItem4.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fraisToolStripMenuItem5,
            this.fraisToolStripMenuItem2,
            this.typeFraisToolStripMenuItem,
            this.toolStripSeparator39,
            this.confRépartitionFraisToolStripMenuItem});
            this.donnéesDeBaseToolStripMenuItem4.Name = "donnéesDeBaseToolStripMenuItem4";
            this.donnéesDeBaseToolStripMenuItem4.Size = new System.Drawing.Size(174, 22);
            this.donnéesDeBaseToolStripMenuItem4.Text = "Données de base";
            // 
            // fraisToolStripMenuItem5
            // 
            this.fraisToolStripMenuItem5.Name = "fraisToolStripMenuItem5";
            this.fraisToolStripMenuItem5.Size = new System.Drawing.Size(186, 22);
            this.fraisToolStripMenuItem5.Text = "Frais - Classe";
            this.fraisToolStripMenuItem5.Click += new System.EventHandler(this.fraisToolStripMenuItem5_Click);
            // 
            // fraisToolStripMenuItem2
            // 
            this.fraisToolStripMenuItem2.Name = "fraisToolStripMenuItem2";
            this.fraisToolStripMenuItem2.Size = new System.Drawing.Size(186, 22);
            this.fraisToolStripMenuItem2.Text = "Frais";
            this.fraisToolStripMenuItem2.Click += new System.EventHandler(this.fraisToolStripMenuItem2_Click);
            // 
            // typeFraisToolStripMenuItem
            // 
            this.typeFraisToolStripMenuItem.Name = "typeFraisToolStripMenuItem";
            this.typeFraisToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.typeFraisToolStripMenuItem.Text = "Type frais";
            this.typeFraisToolStripMenuItem.Click += new System.EventHandler(this.typeFraisToolStripMenuItem_Click);
            // 
            // toolStripSeparator39
            // 
            this.toolStripSeparator39.Name = "toolStripSeparator39";
            this.toolStripSeparator39.Size = new System.Drawing.Size(183, 6);
            // 
            // confRépartitionFraisToolStripMenuItem
            // 
            this.confRépartitionFraisToolStripMenuItem.Name = "confRépartitionFraisToolStripMenuItem";
            this.confRépartitionFraisToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.confRépartitionFraisToolStripMenuItem.Text = "Conf. répartition frais";
            this.confRépartitionFraisToolStripMenuItem.Click += new System.EventHandler(this.confRépartitionFraisToolStripMenuItem_Click);
            // 
            // paiementFraisToolStripMenuItem
            // 
            this.paiementFraisToolStripMenuItem.Name = "paiementFraisToolStripMenuItem";
            this.paiementFraisToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.paiementFraisToolStripMenuItem.Text = "Paiement frais";
            this.paiementFraisToolStripMenuItem.Click += new System.EventHandler(this.paiementFraisToolStripMenuItem_Click);
            // 
            // dérogationDeFraisToolStripMenuItem
            // 
            this.dérogationDeFraisToolStripMenuItem.Name = "dérogationDeFraisToolStripMenuItem";
            this.dérogationDeFraisToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.dérogationDeFraisToolStripMenuItem.Text = "Dérogation de frais";
            this.dérogationDeFraisToolStripMenuItem.Click += new System.EventHandler(this.dérogationDeFraisToolStripMenuItem_Click);
            // 
            // toolStripSeparator42
            // 
            this.toolStripSeparator42.Name = "toolStripSeparator42";
            this.toolStripSeparator42.Size = new System.Drawing.Size(171, 6);
            // 
            // statistiquesToolStripMenuItem2
            // 
            this.statistiquesToolStripMenuItem2.Name = "statistiquesToolStripMenuItem2";
            this.statistiquesToolStripMenuItem2.Size = new System.Drawing.Size(174, 22);
            this.statistiquesToolStripMenuItem2.Text = "Statistiques";
            this.statistiquesToolStripMenuItem2.Click += new System.EventHandler(this.statistiquesToolStripMenuItem2_Click);
            // 
            // enseignementToolStripMenuItem
            // 
            this.enseignementToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiCourseMonitoringDashboard,
            this.toolStripSeparator28,
            this.leçonToolStripMenuItem,
            this.enseignementToolStripMenuItem1,
            this.evaluationToolStripMenuItem,
            this.horaireDeCoursToolStripMenuItem,
            this.coursToolStripMenuItem,
            this.toolStripSeparator27,
            this.palmarèsScolaireToolStripMenuItem});
            this.enseignementToolStripMenuItem.Name = "enseignementToolStripMenuItem";
            this.enseignementToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.enseignementToolStripMenuItem.Text = "Suivi de cours";
            // 
            // tsmiCourseMonitoringDashboard
            // 
            this.tsmiCourseMonitoringDashboard.Name = "tsmiCourseMonitoringDashboard";
            this.tsmiCourseMonitoringDashboard.Size = new System.Drawing.Size(181, 22);
            this.tsmiCourseMonitoringDashboard.Text = "Menu";
            this.tsmiCourseMonitoringDashboard.Click += new System.EventHandler(this.tsmiCourseMonitoringDashboard_Click);
            // 
            // toolStripSeparator28
            // 
            this.toolStripSeparator28.Name = "toolStripSeparator28";
            this.toolStripSeparator28.Size = new System.Drawing.Size(178, 6);
            // 
            // leçonToolStripMenuItem
            // 
            this.leçonToolStripMenuItem.Name = "leçonToolStripMenuItem";
            this.leçonToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            this.leçonToolStripMenuItem.Text = "Leçon";
            this.leçonToolStripMenuItem.Click += new System.EventHandler(this.leçonToolStripMenuItem_Click);
            // 
            // enseignementToolStripMenuItem1
            // 
            this.enseignementToolStripMenuItem1.Name = "enseignementToolStripMenuItem1";
            this.enseignementToolStripMenuItem1.Size = new System.Drawing.Size(181, 22);
            this.enseignementToolStripMenuItem1.Text = "Enseignement cours";
            this.enseignementToolStripMenuItem1.Click += new System.EventHandler(this.enseignementToolStripMenuItem1_Click);
            // 
            // evaluationToolStripMenuItem
            // 
            this.evaluationToolStripMenuItem.Name = "evaluationToolStripMenuItem";
            this.evaluationToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            this.evaluationToolStripMenuItem.Text = "Evaluation cours";
            this.evaluationToolStripMenuItem.Click += new System.EventHandler(this.evaluationToolStripMenuItem_Click);
            // 
            // horaireDeCoursToolStripMenuItem
            // 
            this.horaireDeCoursToolStripMenuItem.Name = "horaireDeCoursToolStripMenuItem";
            this.horaireDeCoursToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            this.horaireDeCoursToolStripMenuItem.Text = "Horaire de cours";
            this.horaireDeCoursToolStripMenuItem.Click += new System.EventHandler(this.horaireDeCoursToolStripMenuItem_Click_1);
            // 
            // coursToolStripMenuItem
            // 
            this.coursToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.suiviDeCoursToolStripMenuItem1,
            this.toolStripSeparator36,
            this.coursToolStripMenuItem1,
            this.catégorieCoursToolStripMenuItem1});
            this.coursToolStripMenuItem.Name = "coursToolStripMenuItem";
            this.coursToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            this.coursToolStripMenuItem.Text = "Cours";
            // 
            // suiviDeCoursToolStripMenuItem1
            // 
            this.suiviDeCoursToolStripMenuItem1.Name = "suiviDeCoursToolStripMenuItem1";
            this.suiviDeCoursToolStripMenuItem1.Size = new System.Drawing.Size(157, 22);
            this.suiviDeCoursToolStripMenuItem1.Text = "Suivi de cours";
            this.suiviDeCoursToolStripMenuItem1.Click += new System.EventHandler(this.suiviDeCoursToolStripMenuItem1_Click);
            // 
            // toolStripSeparator36
            // 
            this.toolStripSeparator36.Name = "toolStripSeparator36";
            this.toolStripSeparator36.Size = new System.Drawing.Size(154, 6);
            // 
            // coursToolStripMenuItem1
            // 
            this.coursToolStripMenuItem1.Name = "coursToolStripMenuItem1";
            this.coursToolStripMenuItem1.Size = new System.Drawing.Size(157, 22);
            this.coursToolStripMenuItem1.Text = "Cours";
            this.coursToolStripMenuItem1.Click += new System.EventHandler(this.coursToolStripMenuItem1_Click);
            // 
            // catégorieCoursToolStripMenuItem1
            // 
            this.catégorieCoursToolStripMenuItem1.Name = "catégorieCoursToolStripMenuItem1";
            this.catégorieCoursToolStripMenuItem1.Size = new System.Drawing.Size(157, 22);
            this.catégorieCoursToolStripMenuItem1.Text = "Catégorie cours";
            this.catégorieCoursToolStripMenuItem1.Click += new System.EventHandler(this.catégorieCoursToolStripMenuItem1_Click);
            // 
            // toolStripSeparator27
            // 
            this.toolStripSeparator27.Name = "toolStripSeparator27";
            this.toolStripSeparator27.Size = new System.Drawing.Size(178, 6);
            // 
            // palmarèsScolaireToolStripMenuItem
            // 
            this.palmarèsScolaireToolStripMenuItem.Name = "palmarèsScolaireToolStripMenuItem";
            this.palmarèsScolaireToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            this.palmarèsScolaireToolStripMenuItem.Text = "Palmarès scolaire";
            this.palmarèsScolaireToolStripMenuItem.Click += new System.EventHandler(this.palmarèsScolaireToolStripMenuItem_Click);
            // 
            // disciplineToolStripMenuItem1
            // 
            this.disciplineToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.disciplineDashboardMenuItem,
            this.toolStripSeparator9,
            this.infractionsanctionToolStripMenuItem1,
            this.registreDePrésencesToolStripMenuItem1,
            this.pointagePrésencesToolStripMenuItem1,
            this.donnéesDeBaseToolStripMenuItem5,
            this.toolStripSeparator43,
            this.statistiquesToolStripMenuItem3});
            this.disciplineToolStripMenuItem1.Name = "disciplineToolStripMenuItem1";
            this.disciplineToolStripMenuItem1.Size = new System.Drawing.Size(187, 22);
            this.disciplineToolStripMenuItem1.Text = "Discipline";
            // 
            // disciplineDashboardMenuItem
            // 
            this.disciplineDashboardMenuItem.Name = "disciplineDashboardMenuItem";
            this.disciplineDashboardMenuItem.Size = new System.Drawing.Size(187, 22);
            this.disciplineDashboardMenuItem.Text = "Menu";
            this.disciplineDashboardMenuItem.Click += new System.EventHandler(this.disciplineDashboardMenuItem_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(184, 6);
            // 
            // infractionsanctionToolStripMenuItem1
            // 
            this.infractionsanctionToolStripMenuItem1.Name = "infractionsanctionToolStripMenuItem1";
            this.infractionsanctionToolStripMenuItem1.Size = new System.Drawing.Size(187, 22);
            this.infractionsanctionToolStripMenuItem1.Text = "Infraction/sanction";
            this.infractionsanctionToolStripMenuItem1.Click += new System.EventHandler(this.infractionsanctionToolStripMenuItem1_Click);
            // 
            // registreDePrésencesToolStripMenuItem1
            // 
            this.registreDePrésencesToolStripMenuItem1.Name = "registreDePrésencesToolStripMenuItem1";
            this.registreDePrésencesToolStripMenuItem1.Size = new System.Drawing.Size(187, 22);
            this.registreDePrésencesToolStripMenuItem1.Text = "Registre de présences";
            this.registreDePrésencesToolStripMenuItem1.Click += new System.EventHandler(this.registreDePrésencesToolStripMenuItem1_Click);
            // 
            // pointagePrésencesToolStripMenuItem1
            // 
            this.pointagePrésencesToolStripMenuItem1.Name = "pointagePrésencesToolStripMenuItem1";
            this.pointagePrésencesToolStripMenuItem1.Size = new System.Drawing.Size(187, 22);
            this.pointagePrésencesToolStripMenuItem1.Text = "Pointage présences";
            this.pointagePrésencesToolStripMenuItem1.Click += new System.EventHandler(this.pointagePrésencesToolStripMenuItem1_Click);
            // 
            // donnéesDeBaseToolStripMenuItem5
            // 
            this.donnéesDeBaseToolStripMenuItem5.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.catégorietypeInfractionToolStripMenuItem,
            this.typeSanctionToolStripMenuItem});
            this.donnéesDeBaseToolStripMenuItem5.Name = "donnéesDeBaseToolStripMenuItem5";
            this.donnéesDeBaseToolStripMenuItem5.Size = new System.Drawing.Size(187, 22);
            this.donnéesDeBaseToolStripMenuItem5.Text = "Données de base";
            // 
            // catégorietypeInfractionToolStripMenuItem
            // 
            this.catégorietypeInfractionToolStripMenuItem.Name = "catégorietypeInfractionToolStripMenuItem";
            this.catégorietypeInfractionToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
            this.catégorietypeInfractionToolStripMenuItem.Text = "Catégorie/type infraction";
            this.catégorietypeInfractionToolStripMenuItem.Click += new System.EventHandler(this.catégorietypeInfractionToolStripMenuItem_Click_1);
            // 
            // typeSanctionToolStripMenuItem
            // 
            this.typeSanctionToolStripMenuItem.Name = "typeSanctionToolStripMenuItem";
            this.typeSanctionToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
            this.typeSanctionToolStripMenuItem.Text = "Type sanction";
            this.typeSanctionToolStripMenuItem.Click += new System.EventHandler(this.typeSanctionToolStripMenuItem_Click);
            // 
            // toolStripSeparator43
            // 
            this.toolStripSeparator43.Name = "toolStripSeparator43";
            this.toolStripSeparator43.Size = new System.Drawing.Size(184, 6);
            // 
            // statistiquesToolStripMenuItem3
            // 
            this.statistiquesToolStripMenuItem3.Name = "statistiquesToolStripMenuItem3";
            this.statistiquesToolStripMenuItem3.Size = new System.Drawing.Size(187, 22);
            this.statistiquesToolStripMenuItem3.Text = "Statistiques";
            this.statistiquesToolStripMenuItem3.Click += new System.EventHandler(this.statistiquesToolStripMenuItem3_Click);
            // 
            // ressourcesHumainesToolStripMenuItem
            // 
            this.ressourcesHumainesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tableauDeBordToolStripMenuItem4,
            this.toolStripSeparator34,
            this.gestionDesEmployésToolStripMenuItem,
            this.tempsEtPrésencesToolStripMenuItem,
            this.congéToolStripMenuItem,
            this.paieEtRémunérationToolStripMenuItem,
            this.rapportsEtStatistiquesToolStripMenuItem});
            this.ressourcesHumainesToolStripMenuItem.Name = "ressourcesHumainesToolStripMenuItem";
            this.ressourcesHumainesToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.ressourcesHumainesToolStripMenuItem.Text = "Ressources humaines";
            // 
            // tableauDeBordToolStripMenuItem4
            // 
            this.tableauDeBordToolStripMenuItem4.Name = "tableauDeBordToolStripMenuItem4";
            this.tableauDeBordToolStripMenuItem4.Size = new System.Drawing.Size(196, 22);
            this.tableauDeBordToolStripMenuItem4.Text = "Menu";
            this.tableauDeBordToolStripMenuItem4.Click += new System.EventHandler(this.tableauDeBordToolStripMenuItem4_Click);
            // 
            // toolStripSeparator34
            // 
            this.toolStripSeparator34.Name = "toolStripSeparator34";
            this.toolStripSeparator34.Size = new System.Drawing.Size(193, 6);
            // 
            // gestionDesEmployésToolStripMenuItem
            // 
            this.gestionDesEmployésToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.employéToolStripMenuItem2,
            this.typeEmployéToolStripMenuItem2,
            this.posteDeTravailToolStripMenuItem2,
            this.départementToolStripMenuItem2});
            this.gestionDesEmployésToolStripMenuItem.Name = "gestionDesEmployésToolStripMenuItem";
            this.gestionDesEmployésToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.gestionDesEmployésToolStripMenuItem.Text = "Gestion des employés";
            // 
            // employéToolStripMenuItem2
            // 
            this.employéToolStripMenuItem2.Name = "employéToolStripMenuItem2";
            this.employéToolStripMenuItem2.Size = new System.Drawing.Size(154, 22);
            this.employéToolStripMenuItem2.Text = "Employé ";
            this.employéToolStripMenuItem2.Click += new System.EventHandler(this.employéToolStripMenuItem2_Click);
            // 
            // typeEmployéToolStripMenuItem2
            // 
            this.typeEmployéToolStripMenuItem2.Name = "typeEmployéToolStripMenuItem2";
            this.typeEmployéToolStripMenuItem2.Size = new System.Drawing.Size(154, 22);
            this.typeEmployéToolStripMenuItem2.Text = "Type employé";
            this.typeEmployéToolStripMenuItem2.Click += new System.EventHandler(this.typeEmployéToolStripMenuItem2_Click);
            // 
            // posteDeTravailToolStripMenuItem2
            // 
            this.posteDeTravailToolStripMenuItem2.Name = "posteDeTravailToolStripMenuItem2";
            this.posteDeTravailToolStripMenuItem2.Size = new System.Drawing.Size(154, 22);
            this.posteDeTravailToolStripMenuItem2.Text = "Poste de travail";
            this.posteDeTravailToolStripMenuItem2.Click += new System.EventHandler(this.posteDeTravailToolStripMenuItem2_Click);
            // 
            // départementToolStripMenuItem2
            // 
            this.départementToolStripMenuItem2.Name = "départementToolStripMenuItem2";
            this.départementToolStripMenuItem2.Size = new System.Drawing.Size(154, 22);
            this.départementToolStripMenuItem2.Text = "Département ";
            this.départementToolStripMenuItem2.Click += new System.EventHandler(this.départementToolStripMenuItem2_Click);
            // 
            // tempsEtPrésencesToolStripMenuItem
            // 
            this.tempsEtPrésencesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.présenceToolStripMenuItem2,
            this.horaireDeTravailToolStripMenuItem2,
            this.toolStripSeparator3,
            this.joursFériésToolStripMenuItem2});
            this.tempsEtPrésencesToolStripMenuItem.Name = "tempsEtPrésencesToolStripMenuItem";
            this.tempsEtPrésencesToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.tempsEtPrésencesToolStripMenuItem.Text = "Temps et présences";
            // 
            // présenceToolStripMenuItem2
            // 
            this.présenceToolStripMenuItem2.Name = "présenceToolStripMenuItem2";
            this.présenceToolStripMenuItem2.Size = new System.Drawing.Size(164, 22);
            this.présenceToolStripMenuItem2.Text = "Présence ";
            this.présenceToolStripMenuItem2.Click += new System.EventHandler(this.présenceToolStripMenuItem2_Click);
            // 
            // horaireDeTravailToolStripMenuItem2
            // 
            this.horaireDeTravailToolStripMenuItem2.Name = "horaireDeTravailToolStripMenuItem2";
            this.horaireDeTravailToolStripMenuItem2.Size = new System.Drawing.Size(164, 22);
            this.horaireDeTravailToolStripMenuItem2.Text = "Horaire de travail";
            this.horaireDeTravailToolStripMenuItem2.Click += new System.EventHandler(this.horaireDeTravailToolStripMenuItem2_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(161, 6);
            // 
            // joursFériésToolStripMenuItem2
            // 
            this.joursFériésToolStripMenuItem2.Name = "joursFériésToolStripMenuItem2";
            this.joursFériésToolStripMenuItem2.Size = new System.Drawing.Size(164, 22);
            this.joursFériésToolStripMenuItem2.Text = "Jours fériés ";
            this.joursFériésToolStripMenuItem2.Click += new System.EventHandler(this.joursFériésToolStripMenuItem2_Click);
            // 
            // congéToolStripMenuItem
            // 
            this.congéToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.congéToolStripMenuItem1,
            this.typeCongéToolStripMenuItem});
            this.congéToolStripMenuItem.Name = "congéToolStripMenuItem";
            this.congéToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.congéToolStripMenuItem.Text = "Congé";
            // 
            // congéToolStripMenuItem1
            // 
            this.congéToolStripMenuItem1.Name = "congéToolStripMenuItem1";
            this.congéToolStripMenuItem1.Size = new System.Drawing.Size(134, 22);
            this.congéToolStripMenuItem1.Text = "Congé";
            this.congéToolStripMenuItem1.Click += new System.EventHandler(this.congéToolStripMenuItem1_Click);
            // 
            // typeCongéToolStripMenuItem
            // 
            this.typeCongéToolStripMenuItem.Name = "typeCongéToolStripMenuItem";
            this.typeCongéToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.typeCongéToolStripMenuItem.Text = "Type congé";
            this.typeCongéToolStripMenuItem.Click += new System.EventHandler(this.typeCongéToolStripMenuItem_Click);
            // 
            // paieEtRémunérationToolStripMenuItem
            // 
            this.paieEtRémunérationToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.payrollToolStripMenuItem1,
            this.rémunérationToolStripMenuItem});
            this.paieEtRémunérationToolStripMenuItem.Name = "paieEtRémunérationToolStripMenuItem";
            this.paieEtRémunérationToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.paieEtRémunérationToolStripMenuItem.Text = "Paie et rémunération";
            // 
            // payrollToolStripMenuItem1
            // 
            this.payrollToolStripMenuItem1.Name = "payrollToolStripMenuItem1";
            this.payrollToolStripMenuItem1.Size = new System.Drawing.Size(155, 22);
            this.payrollToolStripMenuItem1.Text = "Période de paie";
            this.payrollToolStripMenuItem1.Click += new System.EventHandler(this.payrollToolStripMenuItem1_Click);
            // 
            // rémunérationToolStripMenuItem
            // 
            this.rémunérationToolStripMenuItem.Name = "rémunérationToolStripMenuItem";
            this.rémunérationToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
            this.rémunérationToolStripMenuItem.Text = "Rémunération";
            this.rémunérationToolStripMenuItem.Click += new System.EventHandler(this.rémunérationToolStripMenuItem_Click);
            // 
            // rapportsEtStatistiquesToolStripMenuItem
            // 
            this.rapportsEtStatistiquesToolStripMenuItem.Name = "rapportsEtStatistiquesToolStripMenuItem";
            this.rapportsEtStatistiquesToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.rapportsEtStatistiquesToolStripMenuItem.Text = "Rapports et statistiques";
            this.rapportsEtStatistiquesToolStripMenuItem.Click += new System.EventHandler(this.rapportsEtStatistiquesToolStripMenuItem_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(184, 6);
            // 
            // transportToolStripMenuItem1
            // 
            this.transportToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tableauDeBordToolStripMenuItem2,
            this.toolStripSeparator29,
            this.souscriptionsToolStripMenuItem,
            this.paimentFraisSoucriptToolStripMenuItem,
            this.toolStripSeparator8,
            this.fraisToolStripMenuItem3,
            this.donnéesDeBaseToolStripMenuItem2,
            this.toolStripSeparator30,
            this.rapportStatistiquesToolStripMenuItem1});
            this.transportToolStripMenuItem1.Name = "transportToolStripMenuItem1";
            this.transportToolStripMenuItem1.Size = new System.Drawing.Size(187, 22);
            this.transportToolStripMenuItem1.Text = "Transport";
            // 
            // tableauDeBordToolStripMenuItem2
            // 
            this.tableauDeBordToolStripMenuItem2.Name = "tableauDeBordToolStripMenuItem2";
            this.tableauDeBordToolStripMenuItem2.Size = new System.Drawing.Size(200, 22);
            this.tableauDeBordToolStripMenuItem2.Text = "Menu";
            this.tableauDeBordToolStripMenuItem2.Click += new System.EventHandler(this.tableauDeBordToolStripMenuItem2_Click);
            // 
            // toolStripSeparator29
            // 
            this.toolStripSeparator29.Name = "toolStripSeparator29";
            this.toolStripSeparator29.Size = new System.Drawing.Size(197, 6);
            // 
            // souscriptionsToolStripMenuItem
            // 
            this.souscriptionsToolStripMenuItem.Name = "souscriptionsToolStripMenuItem";
            this.souscriptionsToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.souscriptionsToolStripMenuItem.Text = "Souscriptions";
            this.souscriptionsToolStripMenuItem.Click += new System.EventHandler(this.souscriptionsToolStripMenuItem_Click);
            // 
            // paimentFraisSoucriptToolStripMenuItem
            // 
            this.paimentFraisSoucriptToolStripMenuItem.Name = "paimentFraisSoucriptToolStripMenuItem";
            this.paimentFraisSoucriptToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.paimentFraisSoucriptToolStripMenuItem.Text = "Paiment frais - soucript.";
            this.paimentFraisSoucriptToolStripMenuItem.Click += new System.EventHandler(this.paimentFraisSoucriptToolStripMenuItem_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(197, 6);
            // 
            // fraisToolStripMenuItem3
            // 
            this.fraisToolStripMenuItem3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fraisToolStripMenuItem4,
            this.fraisClasseToolStripMenuItem2});
            this.fraisToolStripMenuItem3.Name = "fraisToolStripMenuItem3";
            this.fraisToolStripMenuItem3.Size = new System.Drawing.Size(200, 22);
            this.fraisToolStripMenuItem3.Text = "Frais";
            // 
            // fraisToolStripMenuItem4
            // 
            this.fraisToolStripMenuItem4.Name = "fraisToolStripMenuItem4";
            this.fraisToolStripMenuItem4.Size = new System.Drawing.Size(176, 22);
            this.fraisToolStripMenuItem4.Text = "Période frais";
            this.fraisToolStripMenuItem4.Click += new System.EventHandler(this.fraisToolStripMenuItem4_Click);
            // 
            // fraisClasseToolStripMenuItem2
            // 
            this.fraisClasseToolStripMenuItem2.Name = "fraisClasseToolStripMenuItem2";
            this.fraisClasseToolStripMenuItem2.Size = new System.Drawing.Size(176, 22);
            this.fraisClasseToolStripMenuItem2.Text = "Frais - Ligne de bus";
            this.fraisClasseToolStripMenuItem2.Click += new System.EventHandler(this.fraisClasseToolStripMenuItem2_Click);
            // 
            // donnéesDeBaseToolStripMenuItem2
            // 
            this.donnéesDeBaseToolStripMenuItem2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ligneDeBusToolStripMenuItem1,
            this.véhiculeToolStripMenuItem1,
            this.pointDarrêtToolStripMenuItem,
            this.toolStripSeparator19,
            this.chauffeurVéhiculeToolStripMenuItem});
            this.donnéesDeBaseToolStripMenuItem2.Name = "donnéesDeBaseToolStripMenuItem2";
            this.donnéesDeBaseToolStripMenuItem2.Size = new System.Drawing.Size(200, 22);
            this.donnéesDeBaseToolStripMenuItem2.Text = "Données de base";
            // 
            // ligneDeBusToolStripMenuItem1
            // 
            this.ligneDeBusToolStripMenuItem1.Name = "ligneDeBusToolStripMenuItem1";
            this.ligneDeBusToolStripMenuItem1.Size = new System.Drawing.Size(182, 22);
            this.ligneDeBusToolStripMenuItem1.Text = "Ligne de bus";
            this.ligneDeBusToolStripMenuItem1.Click += new System.EventHandler(this.ligneDeBusToolStripMenuItem1_Click);
            // 
            // véhiculeToolStripMenuItem1
            // 
            this.véhiculeToolStripMenuItem1.Name = "véhiculeToolStripMenuItem1";
            this.véhiculeToolStripMenuItem1.Size = new System.Drawing.Size(182, 22);
            this.véhiculeToolStripMenuItem1.Text = "Véhicule";
            this.véhiculeToolStripMenuItem1.Click += new System.EventHandler(this.véhiculeToolStripMenuItem1_Click);
            // 
            // pointDarrêtToolStripMenuItem
            // 
            this.pointDarrêtToolStripMenuItem.Name = "pointDarrêtToolStripMenuItem";
            this.pointDarrêtToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.pointDarrêtToolStripMenuItem.Text = "Point d'arrêt";
            this.pointDarrêtToolStripMenuItem.Click += new System.EventHandler(this.pointDarrêtToolStripMenuItem_Click_1);
            // 
            // toolStripSeparator19
            // 
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            this.toolStripSeparator19.Size = new System.Drawing.Size(179, 6);
            // 
            // chauffeurVéhiculeToolStripMenuItem
            // 
            this.chauffeurVéhiculeToolStripMenuItem.Name = "chauffeurVéhiculeToolStripMenuItem";
            this.chauffeurVéhiculeToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.chauffeurVéhiculeToolStripMenuItem.Text = "Chauffeur - Véhicule";
            this.chauffeurVéhiculeToolStripMenuItem.Click += new System.EventHandler(this.chauffeurVéhiculeToolStripMenuItem_Click);
            // 
            // toolStripSeparator30
            // 
            this.toolStripSeparator30.Name = "toolStripSeparator30";
            this.toolStripSeparator30.Size = new System.Drawing.Size(197, 6);
            // 
            // rapportStatistiquesToolStripMenuItem1
            // 
            this.rapportStatistiquesToolStripMenuItem1.Name = "rapportStatistiquesToolStripMenuItem1";
            this.rapportStatistiquesToolStripMenuItem1.Size = new System.Drawing.Size(200, 22);
            this.rapportStatistiquesToolStripMenuItem1.Text = "Rapport et statistiques";
            this.rapportStatistiquesToolStripMenuItem1.Click += new System.EventHandler(this.rapportStatistiquesToolStripMenuItem1_Click);
            // 
            // bibliothèqueToolStripMenuItem1
            // 
            this.bibliothèqueToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tableauDeBordToolStripMenuItem3,
            this.toolStripSeparator7,
            this.donnéesDeBaseToolStripMenuItem1,
            this.livreToolStripMenuItem1,
            this.empruntToolStripMenuItem,
            this.toolStripSeparator12,
            this.rapportStatistiquesToolStripMenuItem2});
            this.bibliothèqueToolStripMenuItem1.Name = "bibliothèqueToolStripMenuItem1";
            this.bibliothèqueToolStripMenuItem1.Size = new System.Drawing.Size(187, 22);
            this.bibliothèqueToolStripMenuItem1.Text = "Bibliothèque";
            // 
            // tableauDeBordToolStripMenuItem3
            // 
            this.tableauDeBordToolStripMenuItem3.Name = "tableauDeBordToolStripMenuItem3";
            this.tableauDeBordToolStripMenuItem3.Size = new System.Drawing.Size(191, 22);
            this.tableauDeBordToolStripMenuItem3.Text = "Menu";
            this.tableauDeBordToolStripMenuItem3.Click += new System.EventHandler(this.tableauDeBordToolStripMenuItem3_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(188, 6);
            // 
            // donnéesDeBaseToolStripMenuItem1
            // 
            this.donnéesDeBaseToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.classificationDeweyToolStripMenuItem});
            this.donnéesDeBaseToolStripMenuItem1.Name = "donnéesDeBaseToolStripMenuItem1";
            this.donnéesDeBaseToolStripMenuItem1.Size = new System.Drawing.Size(191, 22);
            this.donnéesDeBaseToolStripMenuItem1.Text = "Données de base";
            // 
            // classificationDeweyToolStripMenuItem
            // 
            this.classificationDeweyToolStripMenuItem.Name = "classificationDeweyToolStripMenuItem";
            this.classificationDeweyToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.classificationDeweyToolStripMenuItem.Text = "Classification Dewey";
            this.classificationDeweyToolStripMenuItem.Click += new System.EventHandler(this.classificationDeweyToolStripMenuItem_Click);
            // 
            // livreToolStripMenuItem1
            // 
            this.livreToolStripMenuItem1.Name = "livreToolStripMenuItem1";
            this.livreToolStripMenuItem1.Size = new System.Drawing.Size(191, 22);
            this.livreToolStripMenuItem1.Text = "Livre";
            this.livreToolStripMenuItem1.Click += new System.EventHandler(this.livreToolStripMenuItem1_Click);
            // 
            // empruntToolStripMenuItem
            // 
            this.empruntToolStripMenuItem.Name = "empruntToolStripMenuItem";
            this.empruntToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.empruntToolStripMenuItem.Text = "Prêt livre";
            this.empruntToolStripMenuItem.Click += new System.EventHandler(this.empruntToolStripMenuItem_Click_1);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(188, 6);
            // 
            // rapportStatistiquesToolStripMenuItem2
            // 
            this.rapportStatistiquesToolStripMenuItem2.Name = "rapportStatistiquesToolStripMenuItem2";
            this.rapportStatistiquesToolStripMenuItem2.Size = new System.Drawing.Size(191, 22);
            this.rapportStatistiquesToolStripMenuItem2.Text = "Rapport et statistiques";
            this.rapportStatistiquesToolStripMenuItem2.Click += new System.EventHandler(this.rapportStatistiquesToolStripMenuItem2_Click);
            // 
            // internatToolStripMenuItem
            // 
            this.internatToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tableauDeBordToolStripMenuItem,
            this.toolStripSeparator26,
            this.fraisToolStripMenuItem1,
            this.souscriptionToolStripMenuItem,
            this.donnéesDeBaseToolStripMenuItem3,
            this.toolStripSeparator23,
            this.statistiquesToolStripMenuItem1,
            this.toolStripSeparator25,
            this.donnéesDeBaseToolStripMenuItem7,
            this.configurationToolStripMenuItem1});
            this.internatToolStripMenuItem.Name = "internatToolStripMenuItem";
            this.internatToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.internatToolStripMenuItem.Text = "Internat";
            // 
            // tableauDeBordToolStripMenuItem
            // 
            this.tableauDeBordToolStripMenuItem.Name = "tableauDeBordToolStripMenuItem";
            this.tableauDeBordToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.tableauDeBordToolStripMenuItem.Text = "Menu";
            this.tableauDeBordToolStripMenuItem.Click += new System.EventHandler(this.tableauDeBordToolStripMenuItem_Click);
            // 
            // toolStripSeparator26
            // 
            this.toolStripSeparator26.Name = "toolStripSeparator26";
            this.toolStripSeparator26.Size = new System.Drawing.Size(188, 6);
            // 
            // fraisToolStripMenuItem1
            // 
            this.fraisToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.paiementToolStripMenuItem3,
            this.toolStripSeparator24,
            this.fraisClasseToolStripMenuItem,
            this.fraisSouscriptionToolStripMenuItem});
            this.fraisToolStripMenuItem1.Name = "fraisToolStripMenuItem1";
            this.fraisToolStripMenuItem1.Size = new System.Drawing.Size(191, 22);
            this.fraisToolStripMenuItem1.Text = "Finance";
            // 
            // fraisSouscriptionToolStripMenuItem
            // 
            this.fraisSouscriptionToolStripMenuItem.Name = "fraisSouscriptionToolStripMenuItem";
            this.fraisSouscriptionToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.fraisSouscriptionToolStripMenuItem.Text = "Frais";
            this.fraisSouscriptionToolStripMenuItem.Click += new System.EventHandler(this.boardingFeeToolStripMenuItem_Click);
            // 
            // fraisClasseToolStripMenuItem
            // 
            this.fraisClasseToolStripMenuItem.Name = "fraisClasseToolStripMenuItem";
            this.fraisClasseToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.fraisClasseToolStripMenuItem.Text = "Frais - Classe";
            this.fraisClasseToolStripMenuItem.Click += new System.EventHandler(this.fraisClasseToolStripMenuItem_Click);
            // 
            // toolStripSeparator24
            // 
            this.toolStripSeparator24.Name = "toolStripSeparator24";
            this.toolStripSeparator24.Size = new System.Drawing.Size(177, 6);
            // 
            // paiementToolStripMenuItem3
            // 
            this.paiementToolStripMenuItem3.Name = "paiementToolStripMenuItem3";
            this.paiementToolStripMenuItem3.Size = new System.Drawing.Size(180, 22);
            this.paiementToolStripMenuItem3.Text = "Perception frais";
            this.paiementToolStripMenuItem3.Click += new System.EventHandler(this.paiementToolStripMenuItem3_Click);
            // 
            // souscriptionToolStripMenuItem
            // 
            this.souscriptionToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.souscriptionToolStripMenuItem1,
            this.affectationToolStripMenuItem});
            this.souscriptionToolStripMenuItem.Name = "souscriptionToolStripMenuItem";
            this.souscriptionToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.souscriptionToolStripMenuItem.Text = "Souscription";
            // 
            // souscriptionToolStripMenuItem1
            // 
            this.souscriptionToolStripMenuItem1.Name = "souscriptionToolStripMenuItem1";
            this.souscriptionToolStripMenuItem1.Size = new System.Drawing.Size(140, 22);
            this.souscriptionToolStripMenuItem1.Text = "Souscription";
            this.souscriptionToolStripMenuItem1.Click += new System.EventHandler(this.souscriptionToolStripMenuItem1_Click);
            // 
            // affectationToolStripMenuItem
            // 
            this.affectationToolStripMenuItem.Name = "affectationToolStripMenuItem";
            this.affectationToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.affectationToolStripMenuItem.Text = "Affectation";
            this.affectationToolStripMenuItem.Click += new System.EventHandler(this.affectationToolStripMenuItem_Click);
            // 
            // donnéesDeBaseToolStripMenuItem3
            // 
            this.donnéesDeBaseToolStripMenuItem3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bâtimentToolStripMenuItem,
            this.dortoirToolStripMenuItem,
            this.chambreToolStripMenuItem,
            this.litToolStripMenuItem});
            this.donnéesDeBaseToolStripMenuItem3.Name = "donnéesDeBaseToolStripMenuItem3";
            this.donnéesDeBaseToolStripMenuItem3.Size = new System.Drawing.Size(191, 22);
            this.donnéesDeBaseToolStripMenuItem3.Text = "Hébergement";
            this.donnéesDeBaseToolStripMenuItem3.Click += new System.EventHandler(this.donnéesDeBaseToolStripMenuItem3_Click);
            // 
            // bâtimentToolStripMenuItem
            // 
            this.bâtimentToolStripMenuItem.Name = "bâtimentToolStripMenuItem";
            this.bâtimentToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
            this.bâtimentToolStripMenuItem.Text = "Bâtiment";
            this.bâtimentToolStripMenuItem.Click += new System.EventHandler(this.bâtimentToolStripMenuItem_Click);
            // 
            // dortoirToolStripMenuItem
            // 
            this.dortoirToolStripMenuItem.Name = "dortoirToolStripMenuItem";
            this.dortoirToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
            this.dortoirToolStripMenuItem.Text = "Dortoir";
            this.dortoirToolStripMenuItem.Click += new System.EventHandler(this.dortoirToolStripMenuItem_Click);
            // 
            // chambreToolStripMenuItem
            // 
            this.chambreToolStripMenuItem.Name = "chambreToolStripMenuItem";
            this.chambreToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
            this.chambreToolStripMenuItem.Text = "Chambre";
            this.chambreToolStripMenuItem.Click += new System.EventHandler(this.chambreToolStripMenuItem_Click);
            // 
            // litToolStripMenuItem
            // 
            this.litToolStripMenuItem.Name = "litToolStripMenuItem";
            this.litToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
            this.litToolStripMenuItem.Text = "Lit";
            this.litToolStripMenuItem.Click += new System.EventHandler(this.litToolStripMenuItem_Click);
            // 
            // toolStripSeparator23
            // 
            this.toolStripSeparator23.Name = "toolStripSeparator23";
            this.toolStripSeparator23.Size = new System.Drawing.Size(188, 6);
            // 
            // statistiquesToolStripMenuItem1
            // 
            this.statistiquesToolStripMenuItem1.Name = "statistiquesToolStripMenuItem1";
            this.statistiquesToolStripMenuItem1.Size = new System.Drawing.Size(191, 22);
            this.statistiquesToolStripMenuItem1.Text = "Rapport et statistiques";
            this.statistiquesToolStripMenuItem1.Click += new System.EventHandler(this.statistiquesToolStripMenuItem1_Click);
            // 
            // toolStripSeparator25
            // 
            this.toolStripSeparator25.Name = "toolStripSeparator25";
            this.toolStripSeparator25.Size = new System.Drawing.Size(188, 6);
            // 
            // donnéesDeBaseToolStripMenuItem7
            // 
            this.donnéesDeBaseToolStripMenuItem7.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.typeDaffectationToolStripMenuItem,
            this.genreToolStripMenuItem,
            this.statutChambreToolStripMenuItem,
            this.statutDortoirToolStripMenuItem,
            this.typeDortoirToolStripMenuItem});
            this.donnéesDeBaseToolStripMenuItem7.Name = "donnéesDeBaseToolStripMenuItem7";
            this.donnéesDeBaseToolStripMenuItem7.Size = new System.Drawing.Size(191, 22);
            this.donnéesDeBaseToolStripMenuItem7.Text = "Données de base";
            // 
            // typeDaffectationToolStripMenuItem
            // 
            this.typeDaffectationToolStripMenuItem.Name = "typeDaffectationToolStripMenuItem";
            this.typeDaffectationToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.typeDaffectationToolStripMenuItem.Text = "Type d'affectation";
            this.typeDaffectationToolStripMenuItem.Click += new System.EventHandler(this.typeDaffectationToolStripMenuItem_Click);
            // 
            // genreToolStripMenuItem
            // 
            this.genreToolStripMenuItem.Name = "genreToolStripMenuItem";
            this.genreToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.genreToolStripMenuItem.Text = "Genre (dortoir/chambre)";
            this.genreToolStripMenuItem.Click += new System.EventHandler(this.genreToolStripMenuItem_Click);
            // 
            // statutChambreToolStripMenuItem
            // 
            this.statutChambreToolStripMenuItem.Name = "statutChambreToolStripMenuItem";
            this.statutChambreToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.statutChambreToolStripMenuItem.Text = "Statut chambre";
            this.statutChambreToolStripMenuItem.Click += new System.EventHandler(this.statutChambreToolStripMenuItem_Click);
            // 
            // statutDortoirToolStripMenuItem
            // 
            this.statutDortoirToolStripMenuItem.Name = "statutDortoirToolStripMenuItem";
            this.statutDortoirToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.statutDortoirToolStripMenuItem.Text = "Statut dortoir";
            this.statutDortoirToolStripMenuItem.Click += new System.EventHandler(this.statutDortoirToolStripMenuItem_Click);
            // 
            // typeDortoirToolStripMenuItem
            // 
            this.typeDortoirToolStripMenuItem.Name = "typeDortoirToolStripMenuItem";
            this.typeDortoirToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.typeDortoirToolStripMenuItem.Text = "Type dortoir";
            this.typeDortoirToolStripMenuItem.Click += new System.EventHandler(this.typeDortoirToolStripMenuItem_Click);
            // 
            // configurationToolStripMenuItem1
            // 
            this.configurationToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dortoirClasseToolStripMenuItem});
            this.configurationToolStripMenuItem1.Name = "configurationToolStripMenuItem1";
            this.configurationToolStripMenuItem1.Size = new System.Drawing.Size(191, 22);
            this.configurationToolStripMenuItem1.Text = "Configuration";
            // 
            // dortoirClasseToolStripMenuItem
            // 
            this.dortoirClasseToolStripMenuItem.Name = "dortoirClasseToolStripMenuItem";
            this.dortoirClasseToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.dortoirClasseToolStripMenuItem.Text = "Dortoir - classe";
            this.dortoirClasseToolStripMenuItem.Click += new System.EventHandler(this.dortoirClasseToolStripMenuItem_Click);
            // 
            // caisseToolStripMenuItem1
            // 
            this.caisseToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dépenseToolStripMenuItem,
            this.evenementScolaireToolStripMenuItem});
            this.caisseToolStripMenuItem1.Name = "caisseToolStripMenuItem1";
            this.caisseToolStripMenuItem1.Size = new System.Drawing.Size(94, 20);
            this.caisseToolStripMenuItem1.Text = "Compléments";
            // 
            // dépenseToolStripMenuItem
            // 
            this.dépenseToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tableauDeBordToolStripMenuItem5,
            this.toolStripSeparator16,
            this.donnéesDeBaseToolStripMenuItem6,
            this.dépensesToolStripMenuItem,
            this.toolStripSeparator11,
            this.statistiquesToolStripMenuItem4});
            this.dépenseToolStripMenuItem.Name = "dépenseToolStripMenuItem";
            this.dépenseToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.dépenseToolStripMenuItem.Text = "Dépense";
            // 
            // tableauDeBordToolStripMenuItem5
            // 
            this.tableauDeBordToolStripMenuItem5.Name = "tableauDeBordToolStripMenuItem5";
            this.tableauDeBordToolStripMenuItem5.Size = new System.Drawing.Size(163, 22);
            this.tableauDeBordToolStripMenuItem5.Text = "Menu";
            this.tableauDeBordToolStripMenuItem5.Click += new System.EventHandler(this.tableauDeBordToolStripMenuItem5_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(160, 6);
            // 
            // donnéesDeBaseToolStripMenuItem6
            // 
            this.donnéesDeBaseToolStripMenuItem6.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.catégorieDépenseToolStripMenuItem1});
            this.donnéesDeBaseToolStripMenuItem6.Name = "donnéesDeBaseToolStripMenuItem6";
            this.donnéesDeBaseToolStripMenuItem6.Size = new System.Drawing.Size(163, 22);
            this.donnéesDeBaseToolStripMenuItem6.Text = "Données de base";
            // 
            // catégorieDépenseToolStripMenuItem1
            // 
            this.catégorieDépenseToolStripMenuItem1.Name = "catégorieDépenseToolStripMenuItem1";
            this.catégorieDépenseToolStripMenuItem1.Size = new System.Drawing.Size(173, 22);
            this.catégorieDépenseToolStripMenuItem1.Text = "Catégorie Dépense";
            this.catégorieDépenseToolStripMenuItem1.Click += new System.EventHandler(this.catégorieDépenseToolStripMenuItem1_Click);
            // 
            // dépensesToolStripMenuItem
            // 
            this.dépensesToolStripMenuItem.Name = "dépensesToolStripMenuItem";
            this.dépensesToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.dépensesToolStripMenuItem.Text = "Dépense";
            this.dépensesToolStripMenuItem.Click += new System.EventHandler(this.dépensesToolStripMenuItem_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(160, 6);
            // 
            // statistiquesToolStripMenuItem4
            // 
            this.statistiquesToolStripMenuItem4.Name = "statistiquesToolStripMenuItem4";
            this.statistiquesToolStripMenuItem4.Size = new System.Drawing.Size(163, 22);
            this.statistiquesToolStripMenuItem4.Text = "Statistiques";
            this.statistiquesToolStripMenuItem4.Click += new System.EventHandler(this.statistiquesToolStripMenuItem4_Click);
            // 
            // evenementScolaireToolStripMenuItem
            // 
            this.evenementScolaireToolStripMenuItem.Name = "evenementScolaireToolStripMenuItem";
            this.evenementScolaireToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.evenementScolaireToolStripMenuItem.Text = "Evénement scolaire";
            this.evenementScolaireToolStripMenuItem.Click += new System.EventHandler(this.evenementScolaireToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Enabled = false;
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(22, 20);
            this.toolStripMenuItem2.Text = "|";
            // 
            // actionsRapidesToolStripMenuItem
            // 
            this.actionsRapidesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.paiementFraisToolStripMenuItem1,
            this.paiementMultipleToolStripMenuItem,
            this.toolStripSeparator5,
            this.inscriptionDélèveToolStripMenuItem});
            this.actionsRapidesToolStripMenuItem.Name = "actionsRapidesToolStripMenuItem";
            this.actionsRapidesToolStripMenuItem.Size = new System.Drawing.Size(100, 20);
            this.actionsRapidesToolStripMenuItem.Text = "Actions rapides";
            // 
            // paiementFraisToolStripMenuItem1
            // 
            this.paiementFraisToolStripMenuItem1.Name = "paiementFraisToolStripMenuItem1";
            this.paiementFraisToolStripMenuItem1.Size = new System.Drawing.Size(171, 22);
            this.paiementFraisToolStripMenuItem1.Text = "Paiement simple";
            this.paiementFraisToolStripMenuItem1.Click += new System.EventHandler(this.paiementFraisToolStripMenuItem1_Click);
            // 
            // paiementMultipleToolStripMenuItem
            // 
            this.paiementMultipleToolStripMenuItem.Name = "paiementMultipleToolStripMenuItem";
            this.paiementMultipleToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.paiementMultipleToolStripMenuItem.Text = "Paiement multiple";
            this.paiementMultipleToolStripMenuItem.Click += new System.EventHandler(this.paiementMultipleToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(168, 6);
            // 
            // inscriptionDélèveToolStripMenuItem
            // 
            this.inscriptionDélèveToolStripMenuItem.Name = "inscriptionDélèveToolStripMenuItem";
            this.inscriptionDélèveToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.inscriptionDélèveToolStripMenuItem.Text = "Inscription d'élève";
            this.inscriptionDélèveToolStripMenuItem.Click += new System.EventHandler(this.inscriptionDélèveToolStripMenuItem_Click);
            // 
            // menuToolStripMenuItem
            // 
            this.menuToolStripMenuItem.Name = "menuToolStripMenuItem";
            this.menuToolStripMenuItem.Size = new System.Drawing.Size(50, 20);
            this.menuToolStripMenuItem.Text = "Menu";
            this.menuToolStripMenuItem.Click += new System.EventHandler(this.menuToolStripMenuItem_Click_1);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lConnectedUser,
            this.toolStripDropDownButton1,
            this.tsslError});
            this.statusStrip1.Location = new System.Drawing.Point(0, 428);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(838, 22);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // lConnectedUser
            // 
            this.lConnectedUser.Name = "lConnectedUser";
            this.lConnectedUser.Size = new System.Drawing.Size(30, 17);
            this.lConnectedUser.Text = "User";
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.profilToolStripMenuItem,
            this.modifierMotDePasseToolStripMenuItem,
            this.toolStripSeparator1,
            this.déconnexionToolStripMenuItem});
            this.toolStripDropDownButton1.Image = global::Torsatix.Properties.Resources.icons8_user_30;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(29, 20);
            this.toolStripDropDownButton1.Text = "toolStripDropDownButton1";
            // 
            // profilToolStripMenuItem
            // 
            this.profilToolStripMenuItem.Name = "profilToolStripMenuItem";
            this.profilToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.profilToolStripMenuItem.Text = "Profil";
            this.profilToolStripMenuItem.Click += new System.EventHandler(this.profilToolStripMenuItem_Click);
            // 
            // modifierMotDePasseToolStripMenuItem
            // 
            this.modifierMotDePasseToolStripMenuItem.Name = "modifierMotDePasseToolStripMenuItem";
            this.modifierMotDePasseToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.modifierMotDePasseToolStripMenuItem.Text = "Modifier mot de passe";
            this.modifierMotDePasseToolStripMenuItem.Click += new System.EventHandler(this.modifierMotDePasseToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(189, 6);
            // 
            // déconnexionToolStripMenuItem
            // 
            this.déconnexionToolStripMenuItem.Name = "déconnexionToolStripMenuItem";
            this.déconnexionToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.déconnexionToolStripMenuItem.Text = "Déconnexion";
            this.déconnexionToolStripMenuItem.Click += new System.EventHandler(this.déconnexionToolStripMenuItem_Click);
            // 
            // tsslError
            // 
            this.tsslError.Font = new System.Drawing.Font("Segoe UI", 8.5F, System.Drawing.FontStyle.Italic);
            this.tsslError.ForeColor = System.Drawing.Color.Crimson;
            this.tsslError.Name = "tsslError";
            this.tsslError.Size = new System.Drawing.Size(31, 17);
            this.tsslError.Text = "Error";
            // 
            // fMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(838, 450);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.Name = "fMain";
            this.Text = "Torsatix ERP";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.fMain_Load);
            this.MdiChildActivate += new System.EventHandler(this.fMain_MdiChildActivate);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem fichierToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel lConnectedUser;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem profilToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem modifierMotDePasseToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem déconnexionToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel tsslError;
        private System.Windows.Forms.ToolStripMenuItem donnéesDeBaseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gestionDesClassesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sectionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cycleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem classeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem configurationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem applicationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem paramètresToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem permissionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem utilisateurToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem occupationClasseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem autresToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem parentToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem parentéToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem elèveToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem compteBancaireToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem souscriptionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem enseignementToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem leçonToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem enseignementToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem horaireDeCoursToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem coursToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem coursToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem catégorieCoursToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem suiviDeCoursToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem deviseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem caisseToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripMenuItem salleDeClasseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dépenseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dépensesToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripMenuItem rôleUtilisateurToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem donnéesDeBaseToolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem dortoirToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem chambreToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bâtimentToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem litToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fraisToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem fraisSouscriptionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fraisClasseToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator23;
        private System.Windows.Forms.ToolStripMenuItem souscriptionToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator24;
        private System.Windows.Forms.ToolStripMenuItem paiementToolStripMenuItem3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator25;
        private System.Windows.Forms.ToolStripMenuItem configurationToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem dortoirClasseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem souscriptionToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem affectationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tableauDeBordToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem statistiquesToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator26;
        private System.Windows.Forms.ToolStripMenuItem donnéesDeBaseToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem ligneDeBusToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem véhiculeToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem pointDarrêtToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fraisToolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem fraisToolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem fraisClasseToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem tableauDeBordToolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator29;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator30;
        private System.Windows.Forms.ToolStripMenuItem rapportStatistiquesToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem ressourcesHumainesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tableauDeBordToolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem gestionDesEmployésToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem employéToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem typeEmployéToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem posteDeTravailToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem départementToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem tempsEtPrésencesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem présenceToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem horaireDeTravailToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem joursFériésToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem paieEtRémunérationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem payrollToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem rapportsEtStatistiquesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bibliothèqueToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem tableauDeBordToolStripMenuItem3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem livreToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem empruntToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripMenuItem rapportStatistiquesToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem transportToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem internatToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem inscriptionToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem perceptionFraisToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem donnéesDeBaseToolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem fraisToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem typeFraisToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fraisToolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem inscriptionToolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem paiementFraisToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem abandonToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem rapportsEtStatistiquesToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem tableauDeBordToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem statistiques1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem statistiques2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator18;
        private System.Windows.Forms.ToolStripMenuItem plusToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem subdivisionAnnéeScolaireToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem périodeÉvaluationScolaireToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem classePériodeÉvaluationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem périodeHToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator27;
        private System.Windows.Forms.ToolStripMenuItem palmarèsScolaireToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator34;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator35;
        private System.Windows.Forms.ToolStripMenuItem tsmiCourseMonitoringDashboard;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator28;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator36;
        private System.Windows.Forms.ToolStripMenuItem dérogationDeFraisToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator39;
        private System.Windows.Forms.ToolStripMenuItem confRépartitionFraisToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dashboardPaymentMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator40;
        private System.Windows.Forms.ToolStripMenuItem disciplineToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator42;
        private System.Windows.Forms.ToolStripMenuItem statistiquesToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem infractionsanctionToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem registreDePrésencesToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem pointagePrésencesToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem disciplineDashboardMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem donnéesDeBaseToolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem catégorietypeInfractionToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator43;
        private System.Windows.Forms.ToolStripMenuItem statistiquesToolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem tableauDeBordToolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem donnéesDeBaseToolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem catégorieDépenseToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
        private System.Windows.Forms.ToolStripMenuItem statistiquesToolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem bâtimentToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        private System.Windows.Forms.ToolStripMenuItem réseauToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem menuToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem structureToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem entitéAdministrativeToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem paysToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem provinceToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem villeterritoireToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem districtToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem quartiervillageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem autresToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem ecoleToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem langueToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem annéeScolaireToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem donnéesDeBaseToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem classificationDeweyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem congéToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem congéToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem typeCongéToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem donnéesDeBaseToolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem typeDaffectationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem genreToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem statutChambreToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem statutDortoirToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem typeDortoirToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rémunérationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem typeSanctionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem annéeScolaireSubdivisionASToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator17;
        private System.Windows.Forms.ToolStripMenuItem evaluationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem evenementScolaireToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.ToolStripMenuItem tauxDeChangeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aProposToolStripMenuItem9;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator19;
        private System.Windows.Forms.ToolStripMenuItem chauffeurVéhiculeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem paimentFraisSoucriptToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem actionsRapidesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem paiementFraisToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem inscriptionDélèveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem paiementMultipleToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
    }
}
